using ZnPub = ZnDatabaseConnection.ZnPub;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using Ipublic.Iclass;
using ZnCommon.ZnClass;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnDatabaseConnection;

namespace ZnybIybIxdaFen.MyClass
{
    /// <summary>
    /// 方法类
    /// </summary>
    public class HisClass
    {
        /// <summary>
        /// Cache of GZ_YBDMB rows, leaving out those whose AAA100 is 'AAZ149'. It is static, so
        /// every instance shares it. GetYbdmbm and GetYbdmmc assign it only while it is null, so
        /// rows added to the table later are not seen while the process runs.
        /// </summary>
        public static DataTable _dtGZ_YBDMB;
        /// <summary>
        /// Handle from InterfacClass.init that is passed to every native call. Handler sets it to 0
        /// when the login fails, and Run then returns false at once without making any call.
        /// </summary>
        public int _handler { get; set; }
        /// <summary>
        /// Sent as the "usr" parameter at the start of every Run call, ahead of the caller's
        /// parameters.
        /// </summary>
        public string _usr { get; set; }
        public string _pwd { get; set; }
        /// <summary>
        /// Taken from the login reply in Handler and sent as a request parameter by DownYpxx and
        /// QueryDz. It stays null when the login fails.
        /// </summary>
        public string _akb020 { get; set; }
        /// <summary>
        /// ilx is the suffix of the ini keys: with 1, the keys read are addr1, port1,
        /// servletEntry1, sysCode1, usr1 and pwd1.
        /// </summary>
        public HisClass(int ilx)
        {
            Handler(ilx);
        }

        /// <summary>
        /// ZnHisInterface (MzZyClass.Grxx) creates the class with no arguments: the centre connection 1.
        /// </summary>
        public HisClass() : this(1)
        {
        }

        /// <summary>
        /// 初始化句柄
        /// </summary>
        /// <param name="ilx"></param>
        public void Handler(int ilx)
        {
            // Each inner array is a key and its default. Only usr has a non-empty default, so a
            // missing addr, port or servletEntry comes back empty.
            Dictionary<string, string> dictIniRead = ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", new string[][] {
                new String[] { "addr" + ilx.ToString(), "" },
                new String[] { "port" + ilx.ToString(), "" },
                new String[] { "servletEntry" + ilx.ToString(), "" },
                new String[] { "sysCode" + ilx.ToString(), "" },
                new String[] { "usr" + ilx.ToString(), "YOUR_USR" },
                new String[] { "pwd" + ilx.ToString(), "" }
            });
            _usr = dictIniRead["usr" + ilx.ToString()].Trim();
            _pwd = dictIniRead["pwd" + ilx.ToString()].Trim();
            // The port text must hold an integer. If it is empty or not a number, Convert.ToInt32
            // throws and the constructor fails before any login is tried.
            _handler = InterfacClass.init(dictIniRead["addr" + ilx.ToString()].Trim(), Convert.ToInt32(dictIniRead["port" + ilx.ToString()].Trim()), dictIniRead["servletEntry" + ilx.ToString()].Trim());
            // The login call sends only sysCode. Run adds usr and pwd itself.
            Dictionary<string, string> dictPara = new Dictionary<string, string>
            {
                {"sysCode",dictIniRead["sysCode"+ilx.ToString()].Trim()}
            };
            // No key here ends in "list", so after a successful login Run replaces each empty
            // value with the string that GetParaByName reads for that key.
            Dictionary<string, object> dictRun = new Dictionary<string, object> {
                { "sessionID", "" },
                { "usernm", "" },
                { "akb020", "" },
                { "akb021", "" },
                { "aka101", "" }
            };
            // Run checks _handler > 0 itself. If init returned 0 or less, the login is skipped and
            // the else branch runs. IsFlag reads and checks the flag once more after Run.
            if (Run("F00.00.00.00", dictPara, ref dictRun) && IsFlag())
            {
                _akb020 = dictRun["akb020"].ToString().Trim();
            }
            else
            {
                // Zeroing the handle turns every later Run on this instance into an immediate
                // false, so callers of the query methods get null or empty results instead.
                _handler = 0;
            }
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetParaByName(string key)
        {
            // The native call fills a fixed 1024-byte buffer, which ByteToString turns into text.
            // Surrounding spaces are trimmed.
            byte[] bytTemp = new byte[1024];
            InterfacClass.getParaByName(_handler, key, bytTemp);
            return IpublicClass.ByteToString(bytTemp).Trim();
        }

        /// <summary>
        /// 检查异常
        /// </summary>
        private bool IsFlag()
        {
            // The reply's "flag" value, converted by ZnGeneral.GetValueBool, decides success. When
            // it is false, the reply's "cause" text goes to ZnGeneral.JbMess before false is
            // returned.
            bool b = ZnGeneral.GetValueBool(GetParaByName("flag"));
            if (!b)
            {
                ZnGeneral.JbMess(GetParaByName("cause"));
            }
            return b;
        }

        /// <summary>
        /// Sends one DataTable as a named input result set. The table name becomes the set name and
        /// each column name becomes a field name, so the column names must match the fields the
        /// service expects. Each cell is sent as trimmed text, and endcurRow closes each row. Run
        /// calls this between begin and process.
        /// </summary>
        private void SjjSet(DataTable dt)
        {
            InterfacClass.startResultSetName(_handler, dt.TableName);
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    InterfacClass.putColData(_handler, dc.ColumnName, ZnGeneral.GetValueString(dr[dc.ColumnName]).Trim());
                }
                InterfacClass.endcurRow(_handler);
            }
            InterfacClass.endCurResultSet(_handler);
        }

        /// <summary>
        /// Reads the named output result set into a new table whose string columns come from the
        /// pipe-separated fielvalue. toResultSetName gives the row count, and nextRow moves on
        /// after each row is read. For example, "aae140_mc|aka037_mc|ake053" with 2 rows in the
        /// reply gives a 3-column, 2-row table, and iCount is set to 2 for the log.
        /// </summary>
        private DataTable SjjGet(string key, string fielvalue, ref int iCount)
        {
            DataTable dtTemp = StringsToDt(fielvalue);
            iCount = InterfacClass.toResultSetName(_handler, key);
            for (int i = 0; i < iCount; i++)
            {
                DataRow dr = dtTemp.NewRow();
                foreach (DataColumn dc in dtTemp.Columns)
                {
                    byte[] bytTemp = new byte[1024];
                    InterfacClass.getColData(_handler, dc.ColumnName, bytTemp);
                    dr[dc.ColumnName] = IpublicClass.ByteToString(bytTemp).Trim();
                }
                dtTemp.Rows.Add(dr);
                InterfacClass.nextRow(_handler);
            }
            return dtTemp;
        }

        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="gnh"></param>
        /// <param name="dictPara"></param>
        /// <param name="dictRun"></param>
        /// <returns></returns>
        public bool Run(string gnh, Dictionary<string, string> dictPara, ref Dictionary<string, object> dictRun)
        {
            // Same call with no input tables; the parameters go as simple name and value pairs
            // only.
            return Run(gnh, dictPara, null, ref dictRun);
        }
        /// <summary>
        /// dictRun works as both request and result. Before the call, each key names an output, and
        /// a key ending in "list" holds its column list. After a successful call, each value has
        /// been replaced. It returns true only when process succeeds, the error text is "OK" and
        /// the reply flag is true. Every other path returns false after reporting.
        /// </summary>
        public bool Run(string gnh, Dictionary<string, string> dictPara, DataTable[] dtParas, ref Dictionary<string, object> dictRun)
        {
            if (_handler > 0)
            {
                // Collects the request and reply text. The finally block writes it to the log even
                // when the call fails or throws.
                StringBuilder sb = new StringBuilder();
                try
                {
                    sb.AppendLine("【输入】：" + gnh);
                    byte[] bytTemp = new byte[1024];
                    // begin starts a new request on the handle. The credentials always go first,
                    // then the caller's parameters, then any result sets.
                    InterfacClass.begin(_handler);
                    InterfacClass.putPara(_handler, "usr", _usr);
                    InterfacClass.putPara(_handler, "pwd", _pwd);
                    foreach (var varPara in dictPara)
                    {
                        InterfacClass.putPara(_handler, varPara.Key, varPara.Value);
                        sb.AppendLine(varPara.Key + ":" + varPara.Value);
                    }
                    if (dtParas != null)
                    {
                        // The DataSet is built only to turn the input tables into XML for the log.
                        // A table that already belongs to another DataSet would make Tables.Add
                        // throw, which the catch below reports.
                        DataSet ds = new DataSet();
                        foreach (DataTable dt in dtParas)
                        {
                            SjjSet(dt);
                            ds.Tables.Add(dt);
                        }
                        StringWriter writer = new StringWriter();
                        XmlTextWriter xwriter = new XmlTextWriter(writer);
                        ds.WriteXml(xwriter);
                        sb.AppendLine(writer.ToString());
                    }
                    sb.Append("【输出】");
                    // Both conditions are needed: process must return true, and the error text
                    // must equal "OK" in any letter case. For example, a true result with "ok"
                    // passes on to the flag check, while a true result with any other text is
                    // reported as a failure.
                    bool b = InterfacClass.process(_handler, gnh);
                    InterfacClass.getErrMsg(_handler, bytTemp);
                    string s = IpublicClass.ByteToString(bytTemp);
                    if (b && s.ToUpper() == "OK")
                    {
                        // If the flag is false, IsFlag has already reported the cause, and control
                        // falls through to return false without reading any outputs.
                        if (IsFlag())
                        {
                            sb.AppendLine("：OK");
                            if (dictRun != null)
                            {
                                // The keys are copied first, so the loop can overwrite each value
                                // without enumerating the live key collection.
                                string[] skeys = new string[dictRun.Count];
                                dictRun.Keys.CopyTo(skeys, 0);
                                foreach (string skey in skeys)
                                {
                                    // A key of at least 4 characters that ends in "list" (in any
                                    // case) is read as a result set. Its current value must be the
                                    // column list string; a null value there would throw at
                                    // ToString and be reported by the catch.
                                    if (skey.Length >= 4 && skey.Substring(skey.Length - 4).ToLower() == "list")
                                    {
                                        int iCount = 0;
                                        dictRun[skey] = SjjGet(skey, dictRun[skey].ToString(), ref iCount);
                                        sb.AppendLine(skey + ":" + iCount);
                                    }
                                    else
                                    {
                                        // Every other key becomes the reply's string value, even
                                        // when it started as null. That is why the callers can
                                        // call ToString on these entries after a true result.
                                        dictRun[skey] = GetParaByName(skey);
                                        sb.AppendLine(skey + ":" + dictRun[skey]);
                                    }
                                }
                            }
                            return true;
                        }
                    }
                    else
                    {
                        // A fresh buffer replaces the one holding the error text. When process
                        // itself failed, getFailReason supplies the message; otherwise the non-OK
                        // error text is shown.
                        bytTemp = new byte[1024];
                        if (!b)
                        {
                            InterfacClass.getFailReason(_handler, bytTemp);
                            s = IpublicClass.ByteToString(bytTemp);
                        }
                        ZnGeneral.JbMess("调用医保接口失败:\r\n" + s.Trim());
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the native calls or the table handling is reported here,
                    // and Run returns false.
                    ZnGeneral.JbMess(ex.ToString());
                }
                finally
                {
                    ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
                }
            }
            return false;
        }

        /// <summary>
        /// Empty pieces are skipped and names are trimmed. For example, "a| b||c" gives the columns
        /// a, b and c. A name that appears twice makes Columns.Add throw.
        /// </summary>
        private DataTable StringsToDt(string strs)
        {
            DataTable dt = new DataTable();
            foreach (string field in strs.Split('|'))
            {
                string field2 = field.Trim();
                if (!string.IsNullOrEmpty(field2))
                {
                    dt.Columns.Add(field2, typeof(string));
                }
            }
            return dt;
        }


        /// <summary>
        /// 联网个人信息查询
        /// </summary>
        public Dictionary<string, object> QueryGrxx(string aaz500, string aac002)
        {
            // Both values are trimmed, so null arguments throw here. The card-reader overload
            // passes an empty aac002.
            Dictionary<string, string> dictPara = new Dictionary<string, string>
            {
                {"aaz500",aaz500.Trim()},
                {"aac002",aac002.Trim()}
            };
            // The four list keys come back as DataTables with these columns. The null keys come
            // back as strings.
            Dictionary<string, object> dictRun = new Dictionary<string, object> {
                { "aac002", null },
                { "aac003", null },
                { "akc023", null },
                { "aac004_mc", null },
                { "akc087", null },
                { "akb041", null},
                { "akb042", null},
                { "bke384", null},
                { "cbxzlist", "aab034_mc|aae140_mc|bkc001_mc|bkc026_mc" },
                { "dylist", "aae140_mc|aka037_mc|ake053" },
                { "tmdjlist", "aae140_mc|aaz149|aka121|akb020|aae019|bke361|aae030|aae031" },
                { "lwdjlist", "aae140_mc|aab301|aab301_mc|akb021|bke174|aae030|aae031" }
            };
            // A false result has already been reported by Run, so this method only returns null.
            if (!Run("F04.10.01.02", dictPara, ref dictRun))
            {
                return null;
            }
            return dictRun;
        }

        /// <summary>
        /// 联网个人信息查询 as ZnHisInterface (MzZyClass.Grxx) calls it: the person of the card in the reader.
        /// </summary>
        public ZnHisInterface.SfClass.GrxxModel QueryGrxx()
        {
            // ReadCar always returns two strings, and the first is empty on any read failure. An
            // empty card number skips the service call and gives null.
            string[] card = ReadCar();
            Dictionary<string, object> dictRun = string.IsNullOrEmpty(card[0]) ? null : QueryGrxx(card[0], "");
            if (dictRun == null)
            {
                return null;
            }
            // The card number fills both ylzh and jykh. The name, sex and ID number are the
            // strings Run placed in dictRun.
            return new ZnHisInterface.SfClass.GrxxModel { ylzh = card[0], jykh = card[0], xm = dictRun["aac003"].ToString(), xb = dictRun["aac004_mc"].ToString(), sfzh = dictRun["aac002"].ToString(), fksf = "医保" };
        }

        /// <summary>
        /// 下载原有药品接口数据
        /// </summary>
        /// <param name="dt"></param>
        public void DownYpxx(ref DataTable dt)
        {
            // The caller's table must already have the YKA… and AKA… columns assigned below. Its
            // old rows are cleared even if the first call fails.
            dt.Rows.Clear();
            DataTable dtPy = null;
            int iCount = 1;
            int iSize = 100;
            // Starting at -iSize makes the first request use offset 0, then 100, 200 and so on.
            int iRows = -iSize;
            // The loop runs until a call fails or itemcnt comes back as zero or less. For example,
            // replies with itemcnt 100, 100, 37 and 0 request offsets 0, 100, 200 and 300, then
            // stop.
            while (iCount > 0)
            {
                iRows += iSize;
                // The date range always runs from 20100101 to today.
                Dictionary<string, string> dictPara = new Dictionary<string, string>
                    {
                        { "akb020", _akb020 },
                        { "aae030", "20100101"},
                        { "aae031", DateTime.Now.ToString("yyyyMMdd")},
                        { "offset", iRows.ToString()},
                        { "rows", iSize.ToString()},
                    };
                Dictionary<string, object> dictRun = new Dictionary<string, object> {
                        { "itemcnt", null },
                        { "bmlist", "bke045|bke046|aka074|aka070|aka067|bka001|aka069|bke171|bke235|aae013|aae100|bae018" }
                    };
                if (!Run("F04.10.01.03", dictPara, ref dictRun))
                {
                    iCount = 0;
                }
                else
                {
                    // GetValueInt turns itemcnt into the count that decides whether another page
                    // is fetched.
                    iCount = ZnGeneral.GetValueInt(dictRun["itemcnt"]);
                    DataTable dtZx = dictRun["bmlist"] as DataTable;
                    if (dtZx != null && dtZx.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtZx.Rows)
                        {
                            DataRow dr1 = dt.NewRow();
                            dr1["YKA002"] = dr["bke045"];
                            dr1["YKA003"] = dr["bke046"];
                            dr1["AKA074"] = dr["aka074"];
                            dr1["AKA070"] = dr["aka070"];
                            dr1["YKA295"] = dr["aka067"];
                            dr1["YAA027"] = dr["bka001"];
                            dr1["YKA096"] = dr["aka069"];
                            dr1["YKA459_JM"] = dr["bke171"];
                            dr1["YKA601"] = dr["bke235"];
                            dr1["YKA606"] = dr["aae013"];
                            dr1["YKA096_TJ"] = dr["aae100"];
                            dr1["YKA459_TJ"] = dr["bae018"];
                            // The same dtPy is passed by ref for every row, so whatever StrToWbPy
                            // stores in it carries over between rows and pages. The first element
                            // of its result goes into YKA389 and is built from the name in YKA003.
                            dr1["YKA389"] = ZnGeneral.StrToWbPy(ref dtPy, dr1["YKA003"].ToString())[0];
                            dt.Rows.Add(dr1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 下载药品代码
        /// </summary>
        /// <param name="dt"></param>
        public void DownDm(ref DataTable dt)
        {
            // The caller's table must have the columns AAA100 to AAA103. Its rows are cleared
            // before any call is made.
            dt.Rows.Clear();
            // Only the keys are sent as aaa100; the labels are not used by the code.
            Dictionary<string, string> dictAaa100 = new Dictionary<string, string>
            {
                {"AAC004","性别"},
                {"BKC026","待遇状态"},
                { "AAE140", "险种类型" },
                { "BKE174", "异地类型" },
                {"BKE241","对外接口方式" },
                {"AKA065","项目等级" },
                {"BKA010","项目比例" },
                {"AKA063","医疗发票类别" },
                {"AKE003","目录类别" },
                {"AKA070","剂型编码" },
                {"AKA101","医院等级" },
                {"AKA130","医疗类别" },
                {"BKC001","人员待遇类别" },
                {"AAZ149","病种编码" },
                { "AKA028", "医疗机构结算类型" },
            };
            // Makes one call for each code type. A type whose call fails adds no rows, and the
            // loop goes on to the next type.
            foreach (var varAaa100 in dictAaa100)
            {
                Dictionary<string, string> dictPara = new Dictionary<string, string>
                {
                    {"aaa100",varAaa100.Key }
                };
                Dictionary<string, object> dictRun = new Dictionary<string, object> {
                    { "datalist", "aaa100|aaa101|aaa102|aaa103" }
                };
                if (Run("F04.10.09.01", dictPara, ref dictRun))
                {
                    DataTable dtZx = dictRun["datalist"] as DataTable;
                    if (dtZx != null && dtZx.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtZx.Rows)
                        {
                            // Rows with an empty aaa101 are skipped.
                            if (!string.IsNullOrEmpty(ZnGeneral.GetValueString(dr["aaa101"]).Trim()))
                            {
                                DataRow dr1 = dt.NewRow();
                                dr1["AAA100"] = dr["aaa100"];
                                dr1["AAA101"] = dr["aaa101"];
                                dr1["AAA102"] = dr["aaa102"];
                                dr1["AAA103"] = dr["aaa103"];
                                dt.Rows.Add(dr1);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 医保结算
        /// </summary>
        /// <param name="yllb">AKA130</param>
        public Dictionary<string, object> Ybjs(string sfzh, string shbzh, string yllb, string akc069, string akc066, string jbbm, string jbmc, string aaz149, string bke286, string aka028, string czlsh, DataRow drGrid, DataTable dtCfq)
        {
            // The steps run in a fixed order: registration gives the GZ_YBMAIN row, the detail
            // upload needs its PRM_AKC190 and returns bke297, and settlement needs both. The first
            // empty or null result stops the chain, and the method returns null.
            DataRow drGzYbmain = MzDj(sfzh, shbzh, yllb, akc069, akc066, czlsh, drGrid);
            if (drGzYbmain != null && !string.IsNullOrEmpty(drGzYbmain["PRM_AKC190"].ToString().Trim()))
            {
                string bke297 = Mxsc(drGrid, dtCfq, drGzYbmain, jbbm, jbmc);
                if (!string.IsNullOrEmpty(bke297))
                {
                    Dictionary<string, object> d = Sf(drGzYbmain, bke297, aaz149, bke286, aka028);
                    if (d != null)
                    {
                        return d;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 医保结算取消
        /// </summary>
        /// <param name="mzhzyh"></param>
        public bool YbjsQx(string mzhzyh)
        {
            // && stops after the first false, so the registration is cancelled only after the
            // settlement cancel succeeds. Sfqx needs PRM_YKA103 from the GZ_YBMAIN row that MzDjqx
            // deletes.
            if (Sfqx(mzhzyh) && MzDjqx(mzhzyh))
            {
                ZnGeneral.JbMess("取消结算成功!");
                return true;
            }
            return false;
        }




        /// <summary>
        /// 门诊登记
        /// </summary>
        /// <param name="sfzh"></param>
        /// <param name="shbzh"></param>
        /// <param name="yllb"></param>
        private DataRow MzDj(string sfzh, string shbzh, string yllb, string akc069, string akc066, string czlsh, DataRow drGrid)
        {
            string akc190 = string.Empty;
            // The prescription number is the key that is passed to UpGzYbmain when the
            // registration is stored.
            string cfsh = drGrid["CF_CFH"].ToString().Trim();
            // Split('.')[0] keeps the text before the first dot, so a value such as "11.General"
            // sends "11". The department code comes from IybPublic.GetKsbm, and the department
            // name is sent as it stands.
            Dictionary<string, string> dictPara = new Dictionary<string, string>()
            {
                {"aac003",drGrid["CF_XM"].ToString().Trim()},
                {"aac002",sfzh},
                {"aaz500",shbzh},
                {"aka130",yllb.Split('.')[0]},
                {"bke050",czlsh},
                {"akf001",ZnHisInterface.IybPublic.GetKsbm(drGrid["CF_KS"].ToString().Trim())},
                {"akf002",drGrid["CF_KS"].ToString().Trim()},
                {"akc069",akc069.Split('.')[0]},
                {"akc066",akc066.Split('.')[0]},
                {"akc192",ZnGeneral.GetDateTimeToString(ZnPub.DataConversion.GetValueDateTime(drGrid["CF_CFRQ"]),8)}
            };
            Dictionary<string, object> dictRun = new Dictionary<string, object> {
                { "akc190", null },
                { "bke050", null },
                { "aka130", null },
                { "bkc001", null },
                { "bkc026", null },
                { "bke174", null },
                { "aab034", null },
                { "bkf009", null },
                { "baz015", null },
                { "bke283", null },
                { "akb041", null },
                { "akb042", null },
            };
            // A true result alone is not enough: an empty akc190 is reported and null is returned.
            if (Run("F04.07.01.01", dictPara, ref dictRun))
            {
                akc190 = ZnGeneral.GetValueString(dictRun["akc190"]).Trim();
                if (string.IsNullOrEmpty(akc190))
                {
                    ZnGeneral.JbMess("医保登记失败:登记流水号为空!");
                }
                else
                {
                    // These PRM_ column names are what Mxsc, Sf, Sfqx and MzDjqx read back later.
                    // For example, aaz500 is stored as PRM_AAC001 and bke050 as PRM_YKC280, so
                    // these names must stay the same in all of those methods.
                    Dictionary<string, string> dictPara1 = new Dictionary<string, string>
                {
                    {"PRM_AKC190",akc190},
                    {"PRM_YKC280",dictPara["bke050"]},
                    {"PRM_AAC003",dictPara["aac003"]},
                    {"PRM_AAC002",dictPara["aac002"]},
                    {"PRM_AAC001",dictPara["aaz500"]},
                    {"PRM_AKA130",dictPara["aka130"]},
                    {"PRM_AAB001",dictPara["akf001"]},
                    {"PRM_AAB004",dictPara["akf002"]},
                    {"PRM_HISBH",dictPara["akc069"]},
                    {"PRM_YKD519",dictPara["akc066"]},
                    // The centre takes the date as 8 digits (akc192); GZ_YBMAIN keeps it as a date and time.
                    {"PRM_AAE036",ZnGeneral.GetDateTimeToString(ZnPub.DataConversion.GetValueDateTime(drGrid["CF_CFRQ"]),19)},
                    { "PRM_AAC004", drGrid["CF_XB"].ToString().Trim()}
                };
                    // The DataRow returned by UpGzYbmain becomes this method's result. Ybjs needs
                    // its PRM_AKC190 to be filled in.
                    return UpLocaData.UpGzYbmain("m", cfsh, dictPara1, null, true);
                }
            }
            return null;
        }

        /// <summary>
        /// 门诊登记取消
        /// </summary>
        /// <param name="mzhzyh"></param>
        private bool MzDjqx(string mzhzyh)
        {
            // Only the first GZ_YBMAIN row for the number is used.
            DataTable dt = UpLocaData.GetGzYbmainDr(mzhzyh);
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前门诊住院号还没有医保登记!");
                return false;
            }
            DataRow drGzYbmain = dt.Rows[0];
            Dictionary<string, string> dictPara = new Dictionary<string, string>
            {
                {"aac003",drGzYbmain["PRM_AAC003"].ToString().Trim()},
                {"aac002",drGzYbmain["PRM_AAC002"].ToString().Trim()},
                {"aaz500",drGzYbmain["PRM_AAC001"].ToString().Trim()},
                {"akc190",drGzYbmain["PRM_AKC190"].ToString().Trim()},
                {"bke050",drGzYbmain["PRM_YKC280"].ToString().Trim()},//医疗机构经办人
                {"aka130",drGzYbmain["PRM_AKA130"].ToString().Trim()}
            };
            Dictionary<string, object> dictRun = new Dictionary<string, object> {
                { "akc190", null },
                { "bke050", null }
            };
            // The local row is deleted only after the service confirms the cancel. On failure it
            // stays, so the cancel can be tried again.
            if (Run("F04.07.01.02", dictPara, ref dictRun))
            {
                UpLocaData.DelGzYbmainRow(mzhzyh);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 明细上传
        /// </summary>
        /// <param name="drGzYbmain"></param>
        private string Mxsc(DataRow drGrid, DataTable dtCfq, DataRow drGzYbmain, string jbbm, string jbmc)
        {
            // itemcount is the number of prescription rows, and it matches the number of mxlist
            // rows built below.
            Dictionary<string, string> dictPara = new Dictionary<string, string>()
            {
                {"aac003",drGzYbmain["PRM_AAC003"].ToString().Trim()},
                {"aac002",drGzYbmain["PRM_AAC002"].ToString().Trim()},
                {"aaz500",drGzYbmain["PRM_AAC001"].ToString().Trim()},
                {"akc190",drGzYbmain["PRM_AKC190"].ToString().Trim()},
                {"bke050",drGzYbmain["PRM_YKC280"].ToString().Trim()},//医疗机构经办人
                {"aka130",drGzYbmain["PRM_AKA130"].ToString().Trim()},
                {"itemcount",dtCfq.Rows.Count.ToString()}
            };
            // Holds one diagnosis row made from jbbm and jbmc; its table name is sent as the
            // result set name.
            DataTable dtZdlist = new DataTable() { TableName = "zdlist" };
            dtZdlist.Columns.Add("bke301", typeof(string));
            dtZdlist.Columns.Add("bke302", typeof(string));
            dtZdlist.Columns.Add("bke087", typeof(string));
            dtZdlist.Columns.Add("bke088", typeof(string));
            DataRow dr = dtZdlist.NewRow();
            dr["bke301"] = "1";
            dr["bke302"] = "1";
            dr["bke087"] = jbbm;
            dr["bke088"] = jbmc;
            dtZdlist.Rows.Add(dr);

            // SjjSet sends these columns by name as the mxlist result set. The decimal columns
            // hold the price, quantity and amount values.
            DataTable dtMxlist = new DataTable() { TableName = "mxlist" };
            dtMxlist.Columns.Add("bke045", typeof(string));
            dtMxlist.Columns.Add("bke046", typeof(string));
            dtMxlist.Columns.Add("aka074", typeof(string));
            dtMxlist.Columns.Add("aka070", typeof(string));
            dtMxlist.Columns.Add("aka067", typeof(string));
            dtMxlist.Columns.Add("akc225", typeof(decimal));
            dtMxlist.Columns.Add("akc226", typeof(decimal));
            dtMxlist.Columns.Add("akc227", typeof(decimal));
            dtMxlist.Columns.Add("aka071", typeof(decimal));
            dtMxlist.Columns.Add("aka072", typeof(string));
            dtMxlist.Columns.Add("aka073", typeof(string));
            dtMxlist.Columns.Add("akc221", typeof(string));
            dtMxlist.Columns.Add("akc229", typeof(decimal));
            dtMxlist.Columns.Add("bkc116", typeof(string));
            dtMxlist.Columns.Add("bkc115", typeof(string));
            dtMxlist.Columns.Add("bkc006", typeof(string));
            dtMxlist.Columns.Add("bkc007", typeof(string));
            foreach (DataRow dr1 in dtCfq.Rows)
            {
                dr = dtMxlist.NewRow();
                dr["bke045"] = dr1["YPMC"];
                dr["bke046"] = dr1["XY_YM"];
                dr["aka074"] = dr1["XY_GG"];
                // The dosage form name from the prescription is turned into its AKA070 code
                // through the cached GZ_YBDMB rows.
                dr["aka070"] = GetYbdmbm("AKA070", dr1["XY_JX"].ToString());
                dr["aka067"] = dr1["XY_DW"];
                dr["akc225"] = dr1["XY_SJ"];
                dr["akc226"] = dr1["XY_ZJL"];
                // The amount is rounded with ZnGeneral.GetDecimalRound2 before it is sent.
                dr["akc227"] = ZnGeneral.GetDecimalRound2(dr1["XY_SE"]);
                dr["aka071"] = dr1["XY_DJL"];
                // A zero or unreadable count becomes 1. For example, ZY_CS of 0 sends 1, and 3
                // sends 3. XY_TS is treated the same way below.
                dr["aka072"] = ZnGeneral.GetValueInt(dr1["ZY_CS"]) == 0 ? 1 : ZnGeneral.GetValueInt(dr1["ZY_CS"]);
                dr["aka073"] = dr1["ZY_LX"];
                dr["akc221"] = ZnGeneral.GetDateTimeToString(ZnPub.DataConversion.GetValueDateTime(drGrid["CF_CFRQ"]), 8);
                dr["akc229"] = ZnGeneral.GetValueInt(dr1["XY_TS"]) == 0 ? 1 : ZnGeneral.GetValueInt(dr1["XY_TS"]);
                dr["bkc116"] = ZnHisInterface.IybPublic.GetKsbm(drGrid["CF_KS"].ToString().Trim());
                dr["bkc115"] = drGrid["CF_KS"].ToString().Trim();
                dr["bkc006"] = drGrid["CF_YS"].ToString().Trim();
                // The fourth element of MyPublic.GetYsbm's result, looked up by department and
                // doctor name, is sent as bkc007.
                dr["bkc007"] = MyPublic.GetYsbm(drGrid["CF_KS"].ToString().Trim(), drGrid["CF_YS"].ToString().Trim())[3];
                dtMxlist.Rows.Add(dr);
            }
            Dictionary<string, object> dictRun = new Dictionary<string, object> {
                { "bke297", null },
                { "bke050", null }
            };
            if (Run("F04.07.01.03", dictPara, new DataTable[] { dtZdlist, dtMxlist }, ref dictRun))
            {
                // The returned bke297 goes to Sf. An empty string stops Ybjs before settlement.
                return dictRun["bke297"].ToString().Trim();
            }
            return "";
        }

        /// <summary>
        /// 获取医保代码编码
        /// </summary>
        /// <param name="lx"></param>
        /// <param name="mc"></param>
        /// <returns></returns>
        public string GetYbdmbm(string lx, string mc)
        {
            // Loads the shared cache on first use. GetYbdmmc uses the same query.
            if (_dtGZ_YBDMB == null)
            {
                _dtGZ_YBDMB = MySql.GetDataTable("*", "GZ_YBDMB", "AAA100<>'AAZ149'");
            }
            // Quotes are removed from the name so the Select filter text stays valid; lx is placed
            // in the filter as it stands.
            DataRow[] drs = _dtGZ_YBDMB.Select(string.Format("AAA100='{0}' and AAA103='{1}'", lx.Trim(), mc.Replace("'", "").Trim()));
            if (drs.Length > 0)
            {
                return drs[0]["AAA102"].ToString().Trim();
            }
            else
            {
                // When no name matches, the code of the first row of that type is returned
                // instead. If the type has no rows at all, indexing [0] throws.
                return _dtGZ_YBDMB.Select(string.Format("AAA100='{0}'", lx.Trim()))[0]["AAA102"].ToString().Trim();
            }
        }
        public string GetYbdmmc(string lx, string bm)
        {
            if (_dtGZ_YBDMB == null)
            {
                _dtGZ_YBDMB = MySql.GetDataTable("*", "GZ_YBDMB", "AAA100<>'AAZ149'");
            }
            DataRow[] drs = _dtGZ_YBDMB.Select(string.Format("AAA100='{0}' and AAA102='{1}'", lx.Trim(), bm.Replace("'", "").Trim()));
            if (drs.Length > 0)
            {
                return drs[0]["AAA103"].ToString().Trim();
            }
            // An unknown code is returned unchanged as its own name.
            return bm;
        }

        /// <summary>
        /// 医保结算
        /// </summary>
        /// <param name="drGzYbmain"></param>
        /// <param name="bke297"></param>
        /// <param name="aaz149"></param>
        /// <param name="bke286"></param>
        /// <param name="aka028"></param>
        private Dictionary<string, object> Sf(DataRow drGzYbmain, string bke297, string aaz149, string bke286, string aka028)
        {
            //基本信息
            Dictionary<string, string> dictPara = new Dictionary<string, string>
            {
                {"aac003",drGzYbmain["PRM_AAC003"].ToString().Trim()},
                {"aac002",drGzYbmain["PRM_AAC002"].ToString().Trim()},
                {"aaz500",drGzYbmain["PRM_AAC001"].ToString().Trim()},
                {"akc190",drGzYbmain["PRM_AKC190"].ToString().Trim()},
                {"aka130",drGzYbmain["PRM_AKA130"].ToString().Trim()},
                {"bke298",drGzYbmain["ZY_ZYH"]+DateTime.Now.ToString("mmssffff")},
                {"aaz149",aaz149.Split('.')[0]},
                {"bke284",""},//医共体特有参数,非医疗机构传空
                {"bke286",bke286.Split('.')[0]},
                {"akc194",ZnGeneral.GetDateTimeToString(DateTime.Now,14)},
                {"bke078","" },//卡序列号从社会保障卡芯片中读取
                {"aka028",aka028.Split('.')[0]},
                {"aae001",DateTime.Now.ToString("yyyy") }
            };
            //处方信息_多处方合理用药和医嘱提醒时必填
            DataTable dtCflist = new DataTable() { TableName = "cflist" };
            // Holds one row with the bke297 returned by Mxsc.
            dtCflist.Columns.Add("bke297");
            DataRow dr = dtCflist.NewRow();
            dr["bke297"] = bke297;
            dtCflist.Rows.Add(dr);
            // Only fplist comes back as a table; every other output is a string once Run succeeds.
            Dictionary<string, object> dictRun = new Dictionary<string, object> {
                { "aae072", null },
                { "bke298", null },
                { "aaz149", null },
                { "bkc001", null },
                { "bkc026", null },
                { "bke174", null },
                { "akc227", null },
                { "aka151", null },
                { "bkc040", null },
                { "bkc041", null },
                { "bkc102", null },
                { "aka150", null },
                { "bkc171", null },
                {
                    "bkc014", null
                },
                {
                    "aae011", null
                },
                { "akc087", null },
                { "invoice_jj", null },
                { "invoice_xj", null },
                { "invoice_zh", null },
                { "fplist","aka063|akc227|bkc008|bkc009|bkc010|bkc011"}
            };

            // As in MzDj, success also needs a non-empty aae072. An empty one is reported and null
            // is returned.
            if (Run("F04.07.01.04", dictPara, new DataTable[] { dtCflist }, ref dictRun))
            {
                string _aae072 = ZnGeneral.GetValueString(dictRun["aae072"]).Trim();
                if (string.IsNullOrEmpty(_aae072))
                {
                    ZnGeneral.JbMess("医保登记失败:登记流水号为空!");
                }
                else
                {
                    // These outputs are stored in GZ_YBMAIN under the row's ZY_ZYH. Sfqx later
                    // sends PRM_YKA103 as aae072, and QueryDz matches rows on PRM_AKC190 and
                    // PRM_YKA103.
                    Dictionary<string, string> dictPara1 = new Dictionary<string, string>
                        {
                            {"PRM_YKA103",dictRun["aae072"].ToString()},
                            {"PRM_YKC281",dictRun["bke298"].ToString()},
                            {"PRM_YAB003",dictRun["aaz149"].ToString()},
                            {"PRM_AKC021",dictRun["bkc001"].ToString()},
                            {"PRM_YKC120",dictRun["bkc026"].ToString()},
                            {"PRM_YAB139",dictRun["bke174"].ToString()},
                            {"PRM_YKA055",dictRun["akc227"].ToString()},
                            {"PRM_YKA058",dictRun["aka151"].ToString()},
                            {"PRM_YKA056",dictRun["bkc040"].ToString()},
                            {"PRM_YKA057",dictRun["bkc041"].ToString()},
                            {"PRM_YKA248",dictRun["bkc102"].ToString()},
                            {"NUMS",ZnGeneral.GetValueInt(dictRun["aka150"]).ToString()},
                            {"PRM_YKA110",dictRun["bkc171"].ToString()},
                            {"PRM_AAC006",dictRun["bkc014"].ToString()},
                            { "PRM_AAE011", dictRun["aae011"].ToString()},
                            { "PRM_AKC087", dictRun["akc087"].ToString()},
                            { "PRM_001", dictRun["invoice_jj"].ToString()},
                            { "PRM_002", dictRun["invoice_xj"].ToString()},
                            { "PRM_003", dictRun["invoice_zh"].ToString()},
                        };
                    UpLocaData.UpGzYbmain("m", drGzYbmain["ZY_ZYH"].ToString(), dictPara1, null, true);
                    // The whole reply, including the fplist table, goes back through Ybjs to the
                    // caller.
                    return dictRun;
                }
            }
            return null;
        }

        /// <summary>
        /// 取消结算主函数
        /// </summary>
        /// <param name="mzhzyh"></param>
        private bool Sfqx(string mzhzyh)
        {
            DataTable dt = UpLocaData.GetGzYbmainDr(mzhzyh);
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前门诊住院号还没有医保登记!");
                return false;
            }
            DataRow drGzYbmain = dt.Rows[0];
            // aae072 is the settlement number that Sf stored as PRM_YKA103, and aaz501 is always
            // sent empty.
            Dictionary<string, string> dictPara = new Dictionary<string, string>()
                {
                    {"aac003",drGzYbmain["PRM_AAC003"].ToString().Trim()},
                    {"aac002",drGzYbmain["PRM_AAC002"].ToString().Trim()},
                    {"aaz501",""},
                    {"aaz500",drGzYbmain["PRM_AAC001"].ToString().Trim()},
                    {"aka130",drGzYbmain["PRM_AKA130"].ToString().Trim()},
                    {"akc190",drGzYbmain["PRM_AKC190"].ToString().Trim()},
                    {"aae072",drGzYbmain["PRM_YKA103"].ToString().Trim()},
                    {"bke050",drGzYbmain["PRM_YKC280"].ToString().Trim()},//医疗机构经办人
                };
            Dictionary<string, object> dictRun = new Dictionary<string, object> {
                { "aae072", null },
                { "bke050", null }
            };
            // This method changes no local data. Removing the row is left to MzDjqx.
            if (Run("F04.07.01.05", dictPara, ref dictRun))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 与医保对账
        /// </summary>
        public Dictionary<string, object> QueryDz(DateTime dtime1, DateTime dtime2, string yllb, ref DataTable dtmx)
        {
            // The caller's dtmx must have every PRM_ column and the ZY_ZYH and NUMS columns
            // assigned below. Its old rows are cleared even if the call fails.
            dtmx.Rows.Clear();
            Dictionary<string, string> dictPara = new Dictionary<string, string>();
            dictPara.Add("akb020", _akb020);
            dictPara.Add("aae030", ZnGeneral.GetDateTimeToString(dtime1, 8));
            dictPara.Add("aae031", ZnGeneral.GetDateTimeToString(dtime2, 8));
            dictPara.Add("bke354", "Y");
            dictPara.Add("aka130", yllb.Split('.')[0]);

            Dictionary<string, object> dictRun = new Dictionary<string, object> {
                { "aaa198", null },
                { "aaa199", null },
                { "akb065", null },
                { "akb067", null },
                { "akb081", null },
                { "akb066", null },
                { "akb068", null },
                { "bke213", null },
                { "bke352", null },
                { "bke353", null },
                {
                    "dzlist", "aka130|akc190|aae072|akc227|bke355|bkc040|bkc041|bkc052|bke356|bke357|bae009"
                }
            };
            if (!Run("F04.07.03.01", dictPara, ref dictRun))
            {
                return null;
            }
            // The local rows are chosen by comparing PRM_AAC006, which Sf filled from bkc014, with
            // the same date text sent as aae030 and aae031. The comparison works on the text form.
            DataTable dtRes = MySql.GetDataTable("*", "GZ_YBMAIN", string.Format("PRM_AAC006>='{0}' AND PRM_AAC006<='{1}'", ZnGeneral.GetDateTimeToString(dtime1, 8), ZnGeneral.GetDateTimeToString(dtime2, 8)));
            DataTable dtZx = dictRun["dzlist"] as DataTable;
            if (dtZx != null && dtZx.Rows.Count > 0)
            {
                foreach (DataRow dr in dtZx.Rows)
                {
                    // Each row from the service becomes one dtmx row, whether or not a local match
                    // is found.
                    DataRow dr1 = dtmx.NewRow();
                    dr1["PRM_AKC190"] = dr["akc190"];
                    dr1["PRM_YKA103"] = dr["aae072"];
                    dr1["PRM_AKA130"] = dr["aka130"];
                    dr1["PRM_YKA055"] = dr["akc227"];
                    dr1["PRM_YKA056"] = dr["bkc040"];
                    dr1["PRM_YKA057"] = dr["bkc041"];
                    dr1["PRM_YKA248"] = dr["bke355"];
                    dr1["PRM_004"] = dr["bkc052"];
                    dr1["PRM_005"] = dr["bke356"];
                    dr1["PRM_006"] = dr["bke357"];
                    dr1["PRM_AKC023"] = dr["bae009"];
                    // A local row matches on both akc190 and aae072. Without a match, the row
                    // keeps only the fields sent by the service.
                    DataRow[] drs = dtRes.Select(string.Format("PRM_AKC190='{0}' AND PRM_YKA103='{1}'", dr["akc190"], dr["aae072"]));
                    if (drs.Length > 0)
                    {
                        dr1["ZY_ZYH"] = drs[0]["ZY_ZYH"];
                        dr1["PRM_AAC001"] = drs[0]["PRM_AAC001"];
                        dr1["PRM_HISBH"] = drs[0]["PRM_HISBH"];
                        dr1["PRM_YKD519"] = drs[0]["PRM_YKD519"];
                        dr1["PRM_YAB003"] = drs[0]["PRM_YAB003"];
                        dr1["PRM_AAC003"] = drs[0]["PRM_AAC003"];
                        dr1["PRM_AAC004"] = drs[0]["PRM_AAC004"];
                        dr1["PRM_AAC002"] = drs[0]["PRM_AAC002"];
                        dr1["PRM_AAB001"] = drs[0]["PRM_AAB001"];
                        dr1["PRM_AAB004"] = drs[0]["PRM_AAB004"];
                        dr1["PRM_AAC006"] = drs[0]["PRM_AAC006"];
                        dr1["PRM_AAE011"] = drs[0]["PRM_AAE011"];
                        dr1["PRM_AAE036"] = drs[0]["PRM_AAE036"];
                        dr1["PRM_YKA058"] = drs[0]["PRM_YKA058"];
                        dr1["PRM_AKC087"] = drs[0]["PRM_AKC087"];
                        dr1["PRM_001"] = drs[0]["PRM_001"];
                        dr1["PRM_002"] = drs[0]["PRM_002"];
                        dr1["PRM_003"] = drs[0]["PRM_003"];
                        dr1["PRM_AKC021"] = drs[0]["PRM_AKC021"];
                        dr1["PRM_YKC120"] = drs[0]["PRM_YKC120"];
                        dr1["PRM_YAB139"] = drs[0]["PRM_YAB139"];
                        dr1["PRM_YKC280"] = drs[0]["PRM_YKC280"];
                        dr1["PRM_YKC281"] = drs[0]["PRM_YKC281"];
                        dr1["NUMS"] = drs[0]["NUMS"];
                        dr1["PRM_YKA110"] = drs[0]["PRM_YKA110"];
                    }
                    dtmx.Rows.Add(dr1);
                }
            }

            // The returned dictionary also holds the summary values, such as aaa198 and bke352, as
            // strings.
            return dictRun;
        }





        /// <summary>
        /// 联网单据明细查询
        /// </summary>
        public void QueryFymx(DataRowView drv)
        {
            // drv must come from a view with the PRM_AKC190, PRM_YKA103, PRM_AKA130, PRM_AAC003
            // and PRM_AAC004 columns; the last two are used in the grid title.
            Dictionary<string, string> dictPara = new Dictionary<string, string>
            {
                {"akc190",drv["PRM_AKC190"].ToString().Trim()},
                { "aae072", drv["PRM_YKA103"].ToString().Trim() },
                {"aka130",drv["PRM_AKA130"].ToString().Trim()},
            };
            Dictionary<string, object> dictRun = new Dictionary<string, object> {
                { "aae072", null },
                { "akc190", null},
                { "zdlist", "bke301|bke302|bke087|bke088" },
                { "mxlist", "aaz213|bke045|bke046|aka063|aka065|bka001|bke235|bka010|aka074|aka070|aka067|akc225|bke171|akc226|akc227|aka071|aka072|aka073|akc221|akc229|bkc006|bkc007|bke050" }
            };
            if (!Run("F04.10.02.07", dictPara, ref dictRun))
            {
                return;
            }
            // Only the detail list is shown. An empty list, like a failed call, shows nothing.
            DataTable dtZx = dictRun["mxlist"] as DataTable;
            if (dtZx != null && dtZx.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("医保编码", typeof(string));
                dt.Columns.Add("项目名称", typeof(string));
                dt.Columns.Add("剂型", typeof(string));
                dt.Columns.Add("单位", typeof(string));
                dt.Columns.Add("单价", typeof(string));
                dt.Columns.Add("数量", typeof(string));
                dt.Columns.Add("金额", typeof(string));
                dt.Columns.Add("发票类别", typeof(string));
                dt.Columns.Add("项目等级", typeof(string));
                dt.Columns.Add("是否医保", typeof(string));
                dt.Columns.Add("项目比例", typeof(string));
                dt.Columns.Add("规格型号", typeof(string));
                dt.Columns.Add("医保限价", typeof(string));
                dt.Columns.Add("医生姓名", typeof(string));
                dt.Columns.Add("处方日期", typeof(string));
                foreach (DataRow dr in dtZx.Rows)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["医保编码"] = dr["bke045"];
                    dr1["项目名称"] = dr["bke046"];
                    dr1["规格型号"] = dr["aka074"];
                    dr1["剂型"] = dr["aka070"];
                    dr1["单位"] = dr["aka067"];
                    dr1["单价"] = dr["akc225"];
                    dr1["数量"] = dr["akc226"];
                    dr1["金额"] = dr["akc227"];
                    dr1["发票类别"] = dr["aka063"];
                    dr1["项目等级"] = dr["aka065"];
                    dr1["是否医保"] = dr["bka001"];
                    dr1["项目比例"] = dr["bka010"];
                    dr1["医保限价"] = dr["bke171"];
                    dr1["医生姓名"] = dr["bkc006"];
                    dr1["处方日期"] = dr["akc221"];
                    dt.Rows.Add(dr1);
                }
                // The grid is shown at 800 by 600. Its title joins the registration number, name
                // and sex with full-width spaces.
                ZnGeneral.GridShow(dt, 800, 600, "", "单据明细：" + drv["PRM_AKC190"] + "　" + drv["PRM_AAC003"] + "　" + drv["PRM_AAC004"]);
            }
        }

        /// <summary>
        /// 读社保卡
        /// </summary>
        public string[] ReadCar()
        {
            // The same byte array is passed to both the open call and the card-number call.
            byte[] bytCom = Encoding.Default.GetBytes("3500");
            byte[] bytWarnMsg = new byte[1024];
            byte[] bytErrMsg = new byte[1024];
            // The result codes are checked against 0. Any other value leads to errorts and the
            // empty pair returned below.
            int ret = InterfacClass.ykt_opendevice(12, 9, 2, bytCom, bytWarnMsg, bytErrMsg);
            if (ret == 0)
            {
                byte[] bytCardType = new byte[1024];
                byte[] bytCardno = new byte[1024];
                ret = InterfacClass.SSSE_GetYKTCardno(bytCom, bytCardType, bytCardno, bytWarnMsg, bytErrMsg);
                if (ret == 0)
                {
                    // The second element is always empty. Callers use only the first as the card
                    // number.
                    return new string[] { IpublicClass.ByteToString(bytCardno), "" };
                }
                // After a failed read the device is closed here, and a failure to close is
                // reported the same way.
                errorts(bytWarnMsg, bytErrMsg);
                if (InterfacClass.ykt_closedevice(bytWarnMsg, bytErrMsg) != 0)
                {
                    errorts(bytWarnMsg, bytErrMsg);
                }
            }
            else
            {
                errorts(bytWarnMsg, bytErrMsg);
            }
            return new string[2] { "", "" };
        }
        /// <summary>
        /// 错误提示
        /// </summary>
        /// <param name="warnmsg"></param>
        /// <param name="errmsg"></param>
        private void errorts(byte[] warnmsg, byte[] errmsg)
        {
            // Only the error buffer is read. The warning buffer is passed in but not shown, and
            // empty error text shows nothing.
            string s = IpublicClass.ByteToString(errmsg);
            if (!string.IsNullOrEmpty(s))
            {
                ZnGeneral.JbMess(s);
            }
        }
    }
}
