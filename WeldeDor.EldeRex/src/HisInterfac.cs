/*
 * Builds XML request documents for numbered trade codes, sends them through
 * EldeRex.YhInterfac.Icall, and turns the XML text returned in astr_jysc_xml into a DataRow, a
 * DataTable or rows read from a downloaded text file. Most public methods are thin wrappers that
 * fix a default trade code and pick one of the RunYhi overloads; GetYhXmlDocument is the shared
 * entry that turns a Hashtable of parameters into the request. Trades that change registration or
 * settlement state (21, 22, 41, 42, 48) add a second step: Iconfirm with the returned serial and
 * check values, or Icancel when confirmation fails, and only after confirmation do they write to
 * the local tables through UpLocaData. Operator and institution settings are read lazily from
 * ZnIgdjm.ini, and the GZ_YBDMB table is loaded once and shared by the code conversion in UpDm and
 * the ComboBox filling in GetZffs.
 */
using Ipublic.Iclass;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnDtgrid;
using SkqExtensions.SkqControl.ZnProgressBar;
using SkqExtensions.SkqControl.ZnTip;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace WeldeDor.EldeRex
{
    /// <summary>
    /// Holds no state of its own beyond cached settings, the cached GZ_YBDMB table and the download
    /// path, so one instance can serve many trades in sequence.
    /// </summary>
    public class HisInterfac
    {
        /// <summary>
        /// Used only to load GZ_YBDMB on first use or when the cached table is empty.
        /// </summary>
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Does all XML work: creating the input root, appending nodes from Hashtables and
        /// DataTables, and reading output nodes or files back into tables.
        /// </summary>
        readonly XmlClass _xmlclass = new XmlClass();
        string czybm;
        string czyxm;
        string hisbh;
        string akb020;
        string akb021;
        string yab003;
        DataTable dtGZ_YBDMB;
        string downFile;
        /// <summary>
        /// Each read calls CreateXmlDocument again, so callers that append several nodes read it
        /// once into a local and keep working on that one node.
        /// </summary>
        public XmlNode _xmlRootInput
        {
            get { return _xmlclass.CreateXmlDocument("input", "GBK"); }
        }
        /// <summary>
        /// With no nodes added, this is the request sent by the RunYhi overloads and trades that
        /// take no parameters.
        /// </summary>
        public XmlDocument _xmlDoc
        {
            get { return _xmlRootInput.OwnerDocument; }
        }
        public string _czybm
        {
            get
            {
                // An empty ini value is not cached, so every read retries the ini file until a
                // non-empty value is found or one is set; the five properties below work the same
                // way with their own ini keys.
                if (string.IsNullOrEmpty(czybm))
                {
                    czybm = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "czybm", "");
                }
                return czybm;
            }
            set { czybm = value; }
        }
        public string _czyxm
        {
            get
            {
                if (string.IsNullOrEmpty(czyxm))
                {
                    czyxm = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "czyxm", "");
                }
                return czyxm;
            }
            set { czyxm = value; }
        }
        public string _hisbh
        {
            get
            {
                if (string.IsNullOrEmpty(hisbh))
                {
                    hisbh = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "prm_hisbh", "");
                }
                return hisbh;
            }
            set { hisbh = value; }
        }
        public string _akb020
        {
            get
            {
                if (string.IsNullOrEmpty(akb020))
                {
                    akb020 = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "prm_akb020", "");
                }
                return akb020;
            }
            set { akb020 = value; }
        }
        public string _akb021
        {
            get
            {
                if (string.IsNullOrEmpty(akb021))
                {
                    akb021 = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "prm_akb021", "");
                }
                return akb021;
            }
            set { akb021 = value; }
        }
        public string _yab003
        {
            get
            {
                if (string.IsNullOrEmpty(yab003))
                {
                    yab003 = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "prm_yab003", "");
                }
                return yab003;
            }
            set { yab003 = value; }
        }
        public DataTable _dtGZ_YBDMB
        {
            get
            {
                // An empty result is treated the same as not loaded, so if GZ_YBDMB has no rows
                // the query runs again on every access.
                if (dtGZ_YBDMB == null || dtGZ_YBDMB.Rows.Count == 0)
                {
                    dtGZ_YBDMB = _runsqlcommon.GetDataTableSql("SELECT * FROM GZ_YBDMB", "GZ_YBDMB");
                }
                return dtGZ_YBDMB;
            }
            set { dtGZ_YBDMB = value; }
        }
        public string _downFile
        {
            get
            {
                // Defaults to YpItems.txt beside the executable; GetYb45 passes this path to the
                // trade as prm_outputfile and the file-reading RunYhi overloads read it back.
                if (string.IsNullOrEmpty(downFile))
                {
                    downFile = Application.StartupPath + "\\YpItems.txt";
                }
                return downFile;
            }
            set { downFile = value; }
        }

        /// <summary>
        /// Sends the parameterless input document and reports only whether Icall succeeded.
        /// </summary>
        bool RunYhi(string jybh)
        {
            YhModel.YhScall icall_m = new YhModel.YhScall(jybh, _xmlDoc.OuterXml);
            return EldeRex.YhInterfac.Icall(ref icall_m);
        }
        /// <summary>
        /// drOut stays null when the call fails, so callers test drOut instead of a return value.
        /// </summary>
        void RunYhi(string jybh, out DataRow drOut)
        {
            drOut = null;
            YhModel.YhScall icall_m = new YhModel.YhScall(jybh, _xmlDoc.OuterXml);
            var icall = EldeRex.YhInterfac.Icall(ref icall_m);
            if (icall)
            {
                // The reply's "output" element becomes a single row, which is what the GetYb03, 04
                // and 05 wrappers return.
                drOut = _xmlclass.GetXmlToDr(icall_m.astr_jysc_xml, "output");
            }
        }

        /// <summary>
        /// Returns false without calling the interface only if no document could be built; a null
        /// Hashtable sends the empty input document.
        /// </summary>
        public bool RunYhi(string jybh, Hashtable hs)
        {
            XmlDocument xmlDoc = GetYhXmlDocument(hs);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                return EldeRex.YhInterfac.Icall(ref icall_m);
            }
            return false;
        }

        /// <summary>
        /// Unlike the void overload above, this one also returns whether the call succeeded; drOut
        /// is set only on success.
        /// </summary>
        public bool RunYhi(string jybh, Hashtable hs, out DataRow drOut)
        {
            drOut = null;
            XmlDocument xmlDoc = GetYhXmlDocument(hs);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    drOut = _xmlclass.GetXmlToDr(icall_m.astr_jysc_xml, "output");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Used for trades whose reply is a list: each output/sqldata/row element becomes one
        /// DataTable row.
        /// </summary>
        public bool RunYhi(string jybh, Hashtable hs, out DataTable dtrOut)
        {
            dtrOut = null;
            XmlDocument xmlDoc = GetYhXmlDocument(hs);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    dtrOut = _xmlclass.GetXmlToDt(icall_m.astr_jysc_xml, "output//sqldata//row");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deleting the old file first means that the file read after a successful call comes from
        /// this call and not from an earlier download; dt is filled only when the call succeeds.
        /// </summary>
        public void RunYhi(Hashtable hsValue, string[] fiels, string[] pyFile, string jybh, ref DataTable dt)
        {
            //下载前，先删除文件
            if (File.Exists(_downFile))
            {
                File.Delete(_downFile);
            }
            if (RunYhi(jybh, hsValue))
            {
                // pyFile is passed through as given; GetYb82 passes null for it.
                _xmlclass.FileToDatatable(_downFile, fiels, pyFile, ref dt);
            }
        }

        /// <summary>
        /// Same delete-then-read order as the overload above, but builds and returns a new table,
        /// or null when the call fails.
        /// </summary>
        public DataTable RunYhi(Hashtable hsValue, string[] fiels, string jybh)
        {
            //下载前，先删除文件
            if (File.Exists(_downFile))
            {
                File.Delete(_downFile);
            }
            if (RunYhi(jybh, hsValue))
            {
                return _xmlclass.FileToDatatable(_downFile, fiels);
            }
            return null;
        }

        /// <summary>
        /// Request layout: the Hashtable entries go directly under the input root, followed by a
        /// "dataset" element holding one "row" element for each row of dt.
        /// </summary>
        public bool RunYhi(Hashtable hs, DataTable dt, string jybh)
        {
            XmlNode xmlNodeInput = _xmlRootInput;
            // xmlNodeInput is read once and reused, so the scalar fields and the dataset are
            // appended to the same document that is sent.
            _xmlclass.NewXmlNode(ref xmlNodeInput, hs);
            //自定义<data>节点
            XmlNode xmlNode = _xmlclass.NewXmlNode(ref xmlNodeInput, "dataset", null);
            _xmlclass.NewXmlNode(ref xmlNode, dt, "row");
            XmlDocument xmlDoc = xmlNodeInput.OwnerDocument;
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    return true;
                }
            }
            return false;
        }

        //码表数据转码表对照
        public void UpDm(ref DataRow dr)
        {
            // Each column is treated as a code field: its name, upper-cased and with "PRM_"
            // removed, is the code type aaa100 and its current value is the code aaa102; on a
            // match the value is replaced with aaa103. For example, column prm_aka130 holding 11
            // is looked up as aaa100='AKA130' and aaa102='11'.
            foreach (DataColumn item in dr.Table.Columns)
            {
                DataRow[] drsY = _dtGZ_YBDMB.Select(string.Format("aaa100='{0}' and aaa102='{1}'"
                    , item.ColumnName.ToUpper().Replace("PRM_", ""), dr[item.ColumnName]));
                if (drsY.Length > 0)
                {
                    // Only the first matching row is used; columns with no match keep their
                    // original value.
                    dr[item.ColumnName] = drsY[0]["aaa103"].SkqToStrTrim();
                }
            }
        }

        /// <summary>
        /// Converts every row in place; the ref on each row only lets the single-row overload
        /// reassign its local copy.
        /// </summary>
        public void UpDm(ref DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                UpDm(ref dr);
            }
        }

        //密钥修改接口
        public void GetYb02(string jybh = "02")
        {
            // Trade 02 takes no parameters here, and only success produces a message; failure is
            // silent at this level.
            if (RunYhi(jybh))
            {
                SkqMess.Message("密码修改成功!");
            }
        }

        //个人基本信息读取接口（卡识别）
        public DataRow GetYb03(Form frm, Hashtable hsSr = null, string jybh = "03")
        {
            // Without hsSr the empty input document is sent; with it the parameters are added to
            // the request.
            DataRow drOut;
            if (hsSr == null)
            {
                RunYhi(jybh, out drOut);
            }
            else
            {
                RunYhi(jybh, hsSr, out drOut);
            }
            if (drOut != null)
            {
                // Code conversion runs only when a form is given, so the returned row holds
                // display texts in that case and raw codes otherwise, because UpDm changes drOut
                // itself.
                if (frm != null)
                {
                    UpDm(ref drOut);
                    frm.Tag = drOut;
                    // The form receives the row through Tag, is shown modally and is disposed
                    // here, so the caller must not reuse it.
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            return drOut;
        }

        //个人累计信息查询接口
        public DataRow GetYb03a(Hashtable hs, string jybh = "03a")
        {
            DataRow drOut;
            RunYhi(jybh, hs, out drOut);
            if (drOut != null)
            {
                SkqMess.Message("查询个人累计成功!");
            }
            return drOut;
        }

        //个人门诊特殊疾病登记
        public DataRow GetYb03b(Form frm, string aac001Name, Hashtable hsSr = null, string jybh = "03b")
        {
            // Runs trade 03 first, which may show the form, and uses its reply as the source of
            // the personal identifier.
            DataRow dr03 = GetYb03(frm, hsSr);
            if (dr03 != null)
            {
                if (!string.IsNullOrEmpty(dr03[aac001Name].SkqToStrTrim()))
                {
                    // Only the value found in the column named by aac001Name is sent, under that
                    // same key.
                    Hashtable hsValue = new Hashtable { { aac001Name, dr03[aac001Name].SkqToStrTrim() } };
                    DataRow drOut;
                    RunYhi(jybh, hsValue, out drOut);
                    if (drOut != null)
                    {
                        SkqMess.Message("查询个人门诊特殊疾病登记成功!");
                    }
                    return drOut;
                }
            }

            return null;
        }

        //人员异地定点信息查询(暂无)
        public DataRow GetYb04(string jybh = "04")
        {
            // Returns null on failure with no message, unlike most wrappers.
            DataRow drOut;
            RunYhi(jybh, out drOut);
            return drOut;
        }

        //定点机构开通支付类别获取
        public DataRow GetYb05(string jybh = "05")
        {
            DataRow drOut;
            RunYhi(jybh, out drOut);
            if (drOut != null)
            {
                SkqMess.Message("获取定点机构开通支付类别!");
            }
            return drOut;
        }

        //获取药品限价信息查询接口
        public void GetYb91(Hashtable hsValue, string[] fiels, string[] pyFile, ref DataTable dt, string jybh = "91")
        {
            RunYhi(hsValue, fiels, pyFile, jybh, ref dt);
        }

        //商品进销存信息上传接口
        public void GetYb61(Hashtable hsValue, string[] fiels, string[] pyFile, ref DataTable dt, string jybh = "61")
        {
            // Same shared path as GetYb91 with trade code 61.
            RunYhi(hsValue, fiels, pyFile, jybh, ref dt);
        }

        //缴费人员基本信息下载
        public void GetYb57(ref DataTable dt, string jybh = "57")
        {
            // The trade code passed is the literal "57", and no parameters are sent, so the empty
            // input document goes out.
            GetYbDown(ref dt, null, "57");
        }

        /// <summary>
        /// dt keeps its own columns and is cleared only after a successful call; on failure its
        /// rows are left untouched.
        /// </summary>
        public void GetYbDown(ref DataTable dt, Hashtable hssr, string jybh)
        {
            XmlDocument xmlDoc = GetYhXmlDocument(hssr);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    DataTable dtOut = _xmlclass.GetXmlToDt(icall_m.astr_jysc_xml, "output/sqldata/row");
                    dt.Rows.Clear();
                    // A successful call with no rows in the reply leaves dt empty rather than
                    // unchanged.
                    if (dtOut == null)
                    {
                        return;
                    }
                    foreach (DataRow dr in dtOut.Rows)
                    {
                        DataRow drNew = dt.NewRow();
                        foreach (DataColumn dc in dtOut.Columns)
                        {
                            // Reply columns missing from dt are dropped and dt columns missing
                            // from the reply stay null, so dt's schema decides what is kept.
                            if (dt.Columns.Contains(dc.ColumnName))
                            {
                                drNew[dc.ColumnName] = dr[dc.ColumnName];
                            }
                        }
                        dt.Rows.Add(drNew);
                    }
                }
            }
        }

        /// <summary>
        /// For replies whose sqldata element holds delimited text instead of row elements: the text
        /// is split into rows on rowbs and handed to StringsToDataTable with strFiels and colbs to
        /// fill dt.
        /// </summary>
        public void GetYbDown(ref DataTable dt, Hashtable hssr, string jybh, string[] strFiels, char rowbs, char colbs)
        {
            XmlDocument xmlDoc = GetYhXmlDocument(hssr);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    string sqldata = _xmlclass.QueryXmlNode(icall_m.astr_jysc_xml, "/output/sqldata");
                    // An empty sqldata leaves dt as it was.
                    if (!string.IsNullOrEmpty(sqldata))
                    {
                        _xmlclass.StringsToDataTable(sqldata.Split(rowbs), strFiels, null, ref dt, colbs);
                    }
                }
            }
        }

        //得到facade文档
        public XmlDocument GetYhXmlDocument(Hashtable hssr)
        {
            // A null Hashtable returns the bare input document, which every parameterless trade
            // relies on.
            if (hssr == null)
            {
                return _xmlDoc;
            }
            // The root is read once and all entries are added through it, so the document returned
            // is the owner of that root.
            XmlNode xmlNodeInput = _xmlRootInput;
            _xmlclass.NewXmlNode(ref xmlNodeInput, hssr);
            return xmlNodeInput.OwnerDocument;
        }

        //1/2清算日期获取接口
        public string GetYb52(string fiel, string jybh = "52")
        {
            // The current date is the fallback, returned unchanged when the call fails or the
            // reply has no rows.
            string str = DateTime.Now.SkqToDateTimeString();
            YhModel.YhScall icall_m = new YhModel.YhScall(jybh, _xmlDoc.OuterXml);
            var icall = EldeRex.YhInterfac.Icall(ref icall_m);
            if (icall)
            {
                DataTable dtOut = _xmlclass.GetXmlToDt(icall_m.astr_jysc_xml, "output/sqldata/row");
                if (dtOut != null && dtOut.Rows.Count > 0)
                {
                    // Only the first row is read, and fiel must name a column in it.
                    str = dtOut.Rows[0][fiel].SkqToDateTimeString();
                }
            }
            return str;
        }

        //医药机构诊疗项目下传信息维护业务
        public bool GetYb81(Hashtable hs, DataTable dtYpxx, string jybh = "81")
        {
            // Sends hs as scalar fields and dtYpxx as the dataset rows through the shared dataset
            // overload.
            return RunYhi(hs, dtYpxx, jybh);
        }

        //个人自费比例信息查询（调整药品价格）
        public void GetYb82(Hashtable hsValue, string[] fiels, ref DataTable dt, string jybh = "82")
        {
            // Reuses the file-download path with no pyFile argument.
            RunYhi(hsValue, fiels, null, jybh, ref dt);
        }

        //医药机构药品项目下传信息维护业务
        public bool GetYb83(Hashtable hs, DataTable dtYpxx, string jybh = "83")
        {
            // Same dataset request as GetYb81 with trade code 83.
            return RunYhi(hs, dtYpxx, jybh);
        }

        //下级医药机构结算清单上传基础版
        public bool GetYb84(Hashtable hs, DataTable dt, string jybh = "84")
        {
            // Same dataset request with trade code 84.
            return RunYhi(hs, dt, jybh);
        }

        //险种确认业务接口
        public bool GetYb85(Hashtable hs, string jybh = "85")
        {
            // Only the success flag of the call is returned.
            return RunYhi(jybh, hs);
        }

        //转换后的归集库险种类别判断业务(未发现使用)
        public bool GetYb87(Hashtable hs, string jybh = "87")
        {
            // Same as GetYb85 with trade code 87.
            return RunYhi(jybh, hs);
        }

        //转院备案撤销操作
        public void GetYbA19(string fiel, string jybh = "A19")
        {
            // The request carries one entry: the operator code _czybm under the key named by fiel.
            Hashtable hs = new Hashtable();
            hs[fiel] = _czybm;
            RunYhi(jybh, hs);
        }

        //住院登记日志撤销
        public void GetYbA20(string fiel, string jybh = "A20")
        {
            // Same single-entry request as GetYbA19, with trade code A20.
            Hashtable hs = new Hashtable();
            hs[fiel] = _czybm;
            RunYhi(jybh, hs);
        }

        //住院登记
        public DataRow GetYb21(string zyh, Hashtable hsFiel, Hashtable hsValue, ref DataRow drGrid, string jybh = "21")
        {
            // The whole admission, including the local update, is inside the try, so an exception
            // at any step is shown as a message and the method returns null.
            try
            {
                XmlDocument xmlDoc = GetYhXmlDocument(hsValue);
                if (xmlDoc != null)
                {
                    YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                    var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                    if (icall)
                    {
                        if (icall_m != null)
                        {
                            // Confirmation uses the serial and check values from the reply; the
                            // local main record is written only after it succeeds.
                            if (EldeRex.YhInterfac.Iconfirm(icall_m.astr_jylsh, icall_m.astr_jyyzm))
                            {
                                DataRow drRun = _xmlclass.GetXmlToDr(icall_m.astr_jysc_xml, "output");
                                UpLocaData.UpGzYbmain("z", zyh, hsFiel, hsValue, drRun, ref drGrid);
                                SkqMess.Message("住院办理成功!");
                                return drRun;
                            }
                            else
                            {
                                // A failed confirmation cancels the transaction by its serial so
                                // it is not left half done, and null is returned.
                                EldeRex.YhInterfac.Icancel(icall_m.astr_jylsh);
                                SkqMess.Message("住院办理失败!");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SkqMess.Message(jybh + "_住院办理失败!\r\n" + ex.Message);
            }
            return null;
        }

        //住院信息修改
        public DataRow GetYb23(string zyh, Hashtable hsFiel, Hashtable hsValue, ref DataRow drGrid, string jybh = "23")
        {
            DataRow drRun;
            // Unlike admission, the change is applied locally directly after a successful call
            // without a confirm step.
            RunYhi(jybh, hsValue, out drRun);
            if (drRun != null)
            {
                UpLocaData.UpGzYbmain("z", zyh, hsFiel, hsValue, drRun, ref drGrid);
                SkqMess.Message("入院修改成功!");
            }
            return drRun;
        }

        //作废住院登记
        public bool GetYb22(Hashtable hs, ref DataRow drGrid, string jybh = "22")
        {
            // Voiding an admission uses the same confirm-or-cancel order as GetYb21; the local
            // record is removed only after confirmation.
            XmlDocument xmlDoc = GetYhXmlDocument(hs);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    if (icall_m != null)
                    {
                        if (EldeRex.YhInterfac.Iconfirm(icall_m.astr_jylsh, icall_m.astr_jyyzm))
                        {
                            // The local row is found by ZY_ZYH, and PRM_AKC190 on the grid row is
                            // cleared so the grid no longer shows the registration.
                            UpLocaData.DelGzYbmainRow(drGrid["ZY_ZYH"].ToStr());
                            drGrid["PRM_AKC190"] = "";
                            SkqMess.Message("住院办理回退成功!");
                            return true;
                        }
                        else
                        {
                            EldeRex.YhInterfac.Icancel(icall_m.astr_jylsh);
                            SkqMess.Message("住院办理回退不成功，请重试!");
                        }
                    }
                }
            }
            return false;
        }

        //住院办理出院
        public void GetYb25(Hashtable hs, string jybh = "25")
        {
            // Success shows a message; failure is silent here.
            if (RunYhi(jybh, hs))
            {
                SkqMess.Message("出院办理成功!");
            }
        }

        //住院办理出院回退
        public void GetYb26(Hashtable hs, string jybh = "26")
        {
            // Same as GetYb25 for the reverse trade.
            if (RunYhi(jybh, hs))
            {
                SkqMess.Message("出院回退成功!");
            }
        }

        //住院费用明细上传
        public DataTable GetYb31(Hashtable hs, DataTable dtCfq, decimal hj, ref DataRow drGrid, string jybh = "31")
        {
            // Builds the same input-plus-dataset document as the shared dataset overload, one row
            // element per row of dtCfq.
            XmlNode xmlNodeInput = _xmlRootInput;
            _xmlclass.NewXmlNode(ref xmlNodeInput, hs);
            XmlNode xmlNode = _xmlclass.NewXmlNode(ref xmlNodeInput, "dataset", null);
            _xmlclass.NewXmlNode(ref xmlNode, dtCfq, "row");
            XmlDocument xmlDoc = xmlNodeInput.OwnerDocument;
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    // On success the grid row is updated with the number of rows sent and the
                    // amount hj before the reply rows are returned.
                    UpLocaData.UpGzYbmain(ref drGrid, dtCfq.Rows.Count, hj);
                    DataTable dtRun = _xmlclass.GetXmlToDt(icall_m.astr_jysc_xml, "output//sqldata//row");
                    return dtRun;
                }
            }
            return null;
        }

        //住院费用明细删除
        public void GetYb33(Hashtable hs, ref DataRow drGrid, string jybh = "33")
        {
            // On success the grid row's uploaded count and amount are both reset to zero.
            if (RunYhi(jybh, hs))
            {
                UpLocaData.UpGzYbmain(ref drGrid, 0, 0);
                SkqMess.Message("住院费用明细删除成功!");
            }
        }

        //住院就诊费用明细预计算接口作废
        public DataRow GetYb43(Hashtable hs, string ybName, decimal je, string jybh = "43")
        {
            DataRow drOut;
            RunYhi(jybh, hs, out drOut);
            if (drOut != null)
            {
                // JsBxje computes the reimbursed amount from the reply; the self-paid figure shown
                // is je minus that. For je 1000 and a reimbursed 700 the message shows 1000, 700
                // and 300.
                decimal bxje = 0;
                JsBxje(drOut, ref bxje);
                SkqMess.Message(string.Format("住院预结算成功!\r\n\r\n费用总额：{0}\r\n\r\n报销金额：{1}\r\n\r\n自付金额：{2}", je, bxje, je - bxje));
            }
            return drOut;
        }

        //出院医保出院医保登记
        public DataRow GetYb41(string zyh,
            Hashtable hsFiel, Hashtable hsValue, string ybName,
            out decimal dBxje, ref DataRow drGrid, string jybh = "41")
        {
            // The same confirm-or-cancel pattern as admission. A settlement whose confirmation
            // fails is cancelled and gives null, as a failed call does.
            DataRow drOut = null;
            // dBxje stays 0 on every failure path, because it is only set after confirmation.
            dBxje = 0;
            XmlDocument xmlDoc = GetYhXmlDocument(hsValue);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    drOut = _xmlclass.GetXmlToDr(icall_m.astr_jysc_xml, "output");
                    if (drOut != null)
                    {
                        if (EldeRex.YhInterfac.Iconfirm(icall_m.astr_jylsh, icall_m.astr_jyyzm))
                        {
                            JsBxje(drOut, ref dBxje);

                            // hsFiel maps the keys prm_yka055 and prm_yka065 to the reply columns
                            // that hold those amounts, so the reply's column names are not fixed
                            // here.
                            UpLocaData.UpZyFzxxb(drGrid, drOut[hsFiel["prm_yka055"].ToStr()].SkqToDecimal(), dBxje
                                , drOut[hsFiel["prm_yka065"].ToStr()].ToStr());
                            UpLocaData.UpGzYbmain("z", zyh, hsFiel, hsValue, drOut, ref drGrid);
                            SkqMess.Message("住院结算成功!");
                            return drOut;
                        }
                        else
                        {
                            EldeRex.YhInterfac.Icancel(icall_m.astr_jylsh);
                            SkqMess.Message("住院结算不成功，请重试!");
                        }
                    }
                }
            }
            return null;
        }


        //出院医保回退
        public bool GetYb42(string mz, string mzhzyh,
            Hashtable hssr, ref DataRow drGrid, string jybh = "42")
        {
            // The reversal is confirmed or cancelled like the settlement it undoes; local data
            // changes only after confirmation.
            XmlDocument xmlDoc = GetYhXmlDocument(hssr);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    if (icall_m != null)
                    {
                        if (EldeRex.YhInterfac.Iconfirm(icall_m.astr_jylsh, icall_m.astr_jyyzm))
                        {
                            // Only "z", in any case, clears the inpatient amounts on the grid row
                            // and the local record; any other value only asks the user to refund
                            // in HIS.
                            if (mz.ToLower() == "z")
                            {
                                if (drGrid != null)
                                {
                                    drGrid["GZZFY"] = 0;
                                    drGrid["fhbzje"] = 0;
                                    drGrid["cf_ybjz"] = 0;
                                    drGrid["BZ"] = "";
                                    drGrid["PRM_YKA103"] = "";
                                }
                                UpLocaData.UpZyFzxxb(mzhzyh, 0, 0, "");
                            }
                            else
                            {
                                SkqMess.Message("请在HIS系统中做门诊退费处理!");
                            }
                            // Runs for both kinds once confirmation succeeds, after the
                            // kind-specific step above.
                            UpLocaData.ClearGzYbmain(mzhzyh, drGrid);
                            SkqMess.Message("医保结算回退成功!");
                            return true;
                        }
                        else
                        {
                            EldeRex.YhInterfac.Icancel(icall_m.astr_jylsh);
                            SkqMess.Message("医保结算回退不成功，请重试!");
                        }
                    }
                }
            }
            return false;
        }


        //住院就诊收退费清单接口上传作废
        public void GetYb44(Hashtable hs, string jybh = "44")
        {
            // The result of the call is not returned or reported.
            RunYhi(jybh, hs);
        }

        //住院分要素计费项目数据上传
        public void ZymxSc(DataTable dtSc, Hashtable hssr,
            Hashtable hsMxCfq, DataTable dtCfq, string runLsh, ref DataRow drGrid)
        {
            //进度条开始
            MyProgressBar pb = new MyProgressBar();
            // Rows are sent in batches of this size; upCount is the number of batches, rounded up.
            // For 120 rows: 120 / 50 = 2.4, so 3 batches of 50, 50 and 20.
            decimal countSc = 50;
            decimal upCount = Convert.ToDecimal(Math.Ceiling(Convert.ToDecimal(dtCfq.Rows.Count) / countSc));//处方去总数处理步数
            int i = 0;
            int errorCount = 0;//错误数量
            for (int k = 0; k < upCount; k++)
            {
                // i is the index of the next row of dtCfq to copy; GetMxScb refills dtSc with the
                // next batch and returns the advanced index.
                i = GetMxScb(ref dtSc, hsMxCfq, dtCfq, drGrid, countSc, i);
                //住院明细上传
                DataTable dtOut = GetYb31(hssr, dtSc, dtCfq.Compute("sum(XY_SE)", "").SkqToDecimal(), ref drGrid);
                if (dtOut == null)
                {
                    // A failed call counts every row of the batch as an error.
                    errorCount += dtSc.Rows.Count;
                }
                if (dtOut != null && dtOut.Rows.Count > 0)
                {
                    foreach (DataRow drOut in dtOut.Rows)
                    {
                        // Reply rows are matched back to dtCfq by ID using the column named by
                        // runLsh, and a non-empty message is stored in that row's MESS column and
                        // counted.
                        DataRow[] drs = dtCfq.Select(string.Format("ID={0}", drOut[runLsh]));
                        if (drs.Length == 0)
                        {
                            continue;
                        }
                        string strMess = drOut["message"].SkqToStrTrim();
                        if (!string.IsNullOrEmpty(strMess))
                        {
                            drs[0]["MESS"] = strMess;
                            errorCount++;
                        }
                    }
                }
                // Progress is the share of batches already finished, truncated: with 3 batches it
                // shows 0, 33 and 66, then 100 after the loop.
                pb.PtValue(decimal.ToInt32(Convert.ToDecimal(k) / Convert.ToDecimal(upCount) * 100));
            }
            pb.PtValue(100);
            if (errorCount == 0)
            {
                SkqMess.Message("住院费用明细上传成功！");
            }
            else
            {
                SkqMess.Message(string.Format("{0}条数据上传错误!", errorCount));
            }
        }

        /// <summary>
        /// k is the batch size and j the start index in dtCfq; dtSc is emptied first, so it only
        /// ever holds the current batch.
        /// </summary>
        public int GetMxScb(ref DataTable dtSc, Hashtable hsMxCfq, DataTable dtCfq, DataRow drGrid, decimal k, int j)
        {
            dtSc.Rows.Clear();
            for (int i = 0; i < k; i++)//每50条处方去数据
            {
                // Slots past the end of dtCfq add no row, which is how the last, short batch gets
                // fewer rows.
                if (j < dtCfq.Rows.Count)
                {
                    DataRow dr = dtCfq.Rows[j];
                    DataRow drNew = dtSc.NewRow();
                    foreach (DictionaryEntry do1 in hsMxCfq)
                    {
                        // Each hsMxCfq value is either a literal with no '|' or a source and
                        // column pair: "cfq|XY_SE" copies that column from the current dtCfq row
                        // and "grid|ZY_ZYH" copies it from drGrid.
                        string[] strV = do1.Value.ToStr().Split('|');
                        // A value without '|' splits into one part and is written as a constant.
                        if (strV.Length < 2)
                        {
                            drNew[do1.Key.ToStr()] = strV[0];
                            continue;
                        }
                        // With two or more parts and a source other than cfq or grid, the target
                        // column is left unset.
                        switch (strV[0])
                        {
                            case "cfq":
                                drNew[do1.Key.ToStr()] = dr[strV[1]];
                                break;
                            case "grid":
                                drNew[do1.Key.ToStr()] = drGrid[strV[1]];
                                break;
                        }
                    }
                    dtSc.Rows.Add(drNew);
                }
                // j advances for every slot, so each call moves exactly k places and the next
                // batch starts where this one ended.
                j++;
            }
            return j;
        }

        //住院医保手工报销接口
        public bool GetYb48f(string prm_yae921, string prm_aac001, decimal prm_hisfyze)
        {
            // Trade 48f is sent with a fixed count of 1; the call counts as a success only when
            // the reply's prm_count equals that value.
            int zyrc = 1;
            Hashtable hs = new Hashtable();
            hs.Add("prm_yae921", prm_yae921);
            hs.Add("prm_aac001", prm_aac001);
            hs.Add("prm_count", zyrc);
            hs.Add("prm_hisfyze", prm_hisfyze);
            // The value is in milliseconds: 300000 ms is 5 minutes.
            hs.Add("prm_misecond", 300000);//超过5分钟
            XmlDocument xmlDoc = GetYhXmlDocument(hs);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall("48f", xmlDoc.OuterXml);
                var icall = EldeRex.YhInterfac.Icall(ref icall_m);
                if (icall)
                {
                    DataRow drOut = _xmlclass.GetXmlToDr(icall_m.astr_jysc_xml, "output");
                    if (drOut["prm_count"].SkqToInt() == zyrc)
                    {
                        return true;
                    }
                }
            }
            // Reached on every failure path, whether the call fails or the returned count differs.
            SkqMess.Message("扫码支付结算确认失败！");
            return false;
        }


        //门诊处方收费
        public DataRow GetYb48(string mzh, Hashtable hsFiel, Hashtable hsValue, DataTable dtCfq, out decimal dBxje)
        {
            // The request holds hsValue as scalar fields and dtCfq as the dataset rows, like the
            // inpatient detail upload.
            dBxje = 0;
            //创建xml文件并返回
            XmlNode xmlNodeInput = _xmlRootInput;
            _xmlclass.NewXmlNode(ref xmlNodeInput, hsValue);
            XmlNode xmlNode = _xmlclass.NewXmlNode(ref xmlNodeInput, "dataset", null);
            _xmlclass.NewXmlNode(ref xmlNode, dtCfq, "row");
            XmlDocument xmlDoc = xmlNodeInput.OwnerDocument;
            if (xmlDoc == null) { return null; }
            // Trade code 48 is fixed here; the settlement itself, with confirmation and local
            // update, is done by RunGzMzjs.
            return RunGzMzjs(mzh, "48", xmlDoc, hsFiel, hsValue, out dBxje);
        }

        //共用门诊结算方法
        public DataRow RunGzMzjs(string mzh, string jybh, XmlDocument xmlDoc,
            Hashtable hsFiel, Hashtable hsValue, out decimal dBxje)
        {
            // Order: call, parse the output row, then confirm; a failed call or an empty reply
            // returns null without confirming or cancelling.
            dBxje = 0;
            YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
            var icall = EldeRex.YhInterfac.Icall(ref icall_m);
            if (!icall)
            {
                return null;
            }
            DataRow drRun = _xmlclass.GetXmlToDr(icall_m.astr_jysc_xml, "output");
            if (drRun == null)
            {
                return null;
            }
            if (EldeRex.YhInterfac.Iconfirm(icall_m.astr_jylsh, icall_m.astr_jyyzm))
            {
                // Request values whose keys are not already reply columns are added as string
                // columns, so the returned row carries both; reply values win when a key exists in
                // both.
                foreach (DictionaryEntry de in hsValue)
                {
                    string strKey = de.Key.ToStr();
                    if (!drRun.Table.Columns.Contains(strKey))
                    {
                        drRun.Table.Columns.Add(strKey, typeof(string));
                        drRun[strKey] = de.Value;
                    }
                }
                // Computes the reimbursed amount and adds the PRM_YKD524 and yka060 columns before
                // the local record is written.
                JsBxje(drRun, ref dBxje);

                // No grid row exists for outpatient settlement, so null is passed and UpGzYbmain
                // is called with kind "m".
                DataRow drGrid = null;
                UpLocaData.UpGzYbmain("m", mzh, hsFiel, hsValue, drRun, ref drGrid);
                SkqMess.Message("门诊结算成功!");
            }
            else
            {
                // A failed confirmation cancels the transaction and returns null even though the
                // call itself succeeded.
                EldeRex.YhInterfac.Icancel(icall_m.astr_jylsh);
                SkqMess.Message("补偿结算不成功，请重试!");
                return null;
            }
            return drRun;
        }

        /// <summary>
        /// Adds the two result columns to the row's table when missing, so they appear on every row
        /// of that table.
        /// </summary>
        static void JsBxje(DataRow drRun, ref decimal dBxje)
        {
            if (!drRun.Table.Columns.Contains("PRM_YKD524"))
            {
                drRun.Table.Columns.Add("PRM_YKD524", typeof(string));
            }
            if (!drRun.Table.Columns.Contains("yka060"))
            {
                drRun.Table.Columns.Add("yka060", typeof(string));
            }
            // Example: prm_yka055 1000, psn_cash_pay 300 and prm_yka065 200 give dBxje 700,
            // PRM_YKD524 300 and yka060 1000 - 200 - 300 = 500.
            decimal dYbfy = drRun["prm_yka055"].SkqToDecimal();
            decimal dGrzfje = drRun["psn_cash_pay"].SkqToDecimal();//个人现金支付
            dBxje = dYbfy - dGrzfje;
            drRun["PRM_YKD524"] = dGrzfje;
            drRun["yka060"] = dYbfy - drRun["prm_yka065"].SkqToDecimal() - dGrzfje;
        }

        //门诊费用明细查询接口（处方查询）
        public DataTable GetYb46(Hashtable hsValue, string[] fiels, string jybh = "46")
        {
            // Uses the file-download overload: _downFile is deleted, the trade runs and the file
            // is read into a new table with the given fields.
            return RunYhi(hsValue, fiels, jybh);
        }

        //药品通用名查询接口
        public DataTable GetYbQ23A(Hashtable hsValue, string[] fiels, string jybh = "Q23A")
        {
            // Same file-download path with trade code Q23A.
            return RunYhi(hsValue, fiels, jybh);
        }

        //划款对账文件下载
        public DataTable GetYbQ99A(Hashtable hsValue, string[] fiels, string jybh = "Q99A")
        {
            // Same file-download path with trade code Q99A.
            return RunYhi(hsValue, fiels, jybh);
        }

        public DataTable GetYbQ99B(Hashtable hsValue, string[] fiels, string jybh = "Q99B")
        {
            // Same file-download path with trade code Q99B.
            return RunYhi(hsValue, fiels, jybh);
        }

        public DataRow GetYbH7101(Hashtable hsValue, string jybh = "H7101")
        {
            // Returns the reply's output row, or null on failure, with no message.
            DataRow drOut;
            RunYhi(jybh, hsValue, out drOut);
            return drOut;
        }

        public DataRow GetYbH7102(Hashtable hsValue, string jybh = "H7102")
        {
            DataRow drOut;
            RunYhi(jybh, hsValue, out drOut);
            return drOut;
        }

        //省人社接口-省内异地备案受理
        public DataRow GetYb71(Hashtable hsValue, string jybh = "71")
        {
            // Same single-row pattern as GetYbH7101 with trade code 71.
            DataRow drOut;
            RunYhi(jybh, hsValue, out drOut);
            return drOut;
        }

        //省内异地转诊备案结果查询（因八项功能人工审核，转诊后会有1小时审核周期，需确保备案信息最新状态）
        public void GetYb72(Hashtable hsValue, string jybh = "72")
        {
            // Only the call is made; its result is not returned.
            RunYhi(jybh, hsValue);
        }

        //省人社接口-异地备案基本信息查询
        public DataRow GetYb73(Hashtable hsValue, string jybh = "73")
        {
            // Same single-row pattern with trade code 73.
            DataRow drOut;
            RunYhi(jybh, hsValue, out drOut);
            return drOut;
        }

        //省内异地转诊备案接口-异地备案基本信息自行申报查询
        public DataTable GetYb74(Hashtable hsValue, string jybh = "74")
        {
            // Returns the reply's sqldata rows as a table, or null on failure.
            DataTable dtOut;
            RunYhi(jybh, hsValue, out dtOut);
            return dtOut;
        }

        //省内异地费用结算接口-出院清算或预结算撤销
        public void GetYb75(Hashtable hsValue, string jybh = "75")
        {
            // Only the call is made; its result is not returned.
            RunYhi(jybh, hsValue);
        }

        //省内异地费用结算接口-就医登记撤销接口
        public bool GetYbH7103(Hashtable hsValue, string jybh = "H7103")
        {
            // Returns only the success flag of the call.
            return RunYhi(jybh, hsValue);
        }

        //异地转诊就医登记
        public DataTable GetYb59(DataRow drGrid, string jybh = "59")
        {
            Hashtable hs = new Hashtable();
            // All parameters come from the grid row, so drGrid must have the five prm_ columns
            // read here.
            hs.Add("prm_akc190", drGrid["prm_akc190"].SkqToStrTrim());
            hs.Add("prm_yab003", drGrid["prm_yab003"].SkqToStrTrim());
            // Only the text before the first '.' is sent, so a value in the "code.name" form that
            // GetZffs puts in its list gives just the code; a value without '.' is sent whole.
            hs.Add("prm_aka130", drGrid["prm_aka130"].SkqToStr().Split('.')[0]);
            hs.Add("prm_yka103", drGrid["prm_yka103"].SkqToStrTrim());
            hs.Add("prm_ykb065", drGrid["prm_ykb065"].SkqToStr().Split('.')[0]);
            XmlDocument xmlDoc = GetYhXmlDocument(hs);
            if (xmlDoc != null)
            {
                YhModel.YhScall icall_m = new YhModel.YhScall(jybh, xmlDoc.OuterXml);
                // The reply's sqldata rows are returned directly, or null if the call fails.
                if (EldeRex.YhInterfac.Icall(ref icall_m))
                {
                    return _xmlclass.GetXmlToDt(icall_m.astr_jysc_xml, "output//sqldata//row");
                }
            }
            return null;
        }

        //异地门诊就医登记（正常性质与异地转诊就医登记一致，暂未做区分）
        public DataTable GetYb45(DataRow drGrid, string jybh = "45")
        {
            Hashtable hs = new Hashtable();
            hs.Add("prm_akc190", drGrid["prm_akc190"].SkqToStrTrim());
            hs.Add("prm_yab003", drGrid["prm_yab003"].SkqToStrTrim());
            hs.Add("prm_aka130", drGrid["prm_aka130"].SkqToStr().Split('.')[0]);
            // The trade writes its result to this file, which the file-download overload deletes
            // before the call and reads afterwards.
            hs.Add("prm_outputfile", _downFile);
            // These names are passed as the field list for reading the downloaded file into the
            // table.
            string[] strCsFile = { "akc190", "yka105", "yka266", "yka268", "yka002"
                                        ,"yka003","yka001","akb020","aac001","akc226","akc225","yka315"
                                        ,"yka299","yka096","yka295","aka074","aka070","yke123","yka317"
                                        ,"yka318","yka319"};
            return RunYhi(hs, strCsFile, jybh);
        }

        //支付方式对应填写
        public void GetZffs(string mz, ComboBox combo)
        {
            // Uses the GZ_YBDMB rows of code type AKA130 as the list of payment methods.
            DataRow[] drsZffs = _dtGZ_YBDMB.Select("aaa100='AKA130'");
            combo.Items.Clear();
            foreach (DataRow dr in drsZffs)
            {
                // A row is kept when its aaa103 text contains mz anywhere; an empty mz keeps every
                // row.
                if (dr["aaa103"].SkqToStr().IndexOf(mz) != -1)
                {
                    // Items are "code.name", which is the form whose code part GetYb59 and GetYb45
                    // recover by splitting on '.'.
                    combo.Items.Add(dr["aaa102"].SkqToStrTrim() + "." + dr["aaa103"].SkqToStrTrim());
                }
            }
            if (combo.Items.Count > 0)
            {
                // The first item is selected when any exist; with none, the ComboBox is left
                // empty.
                combo.Text = combo.GetItemText(combo.Items[0]);
            }
        }
    }
}
