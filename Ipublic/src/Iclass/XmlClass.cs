/*
 * Builds XML from values, dictionaries, tables and object properties, and reads XML text or files
 * back into strings, nodes and DataTables. The builders take an existing node and create children
 * through its OwnerDocument, so they need a node that belongs to a document, such as the root
 * returned by CreateXmlDocument. The readers that take text parse it into a fresh XmlDocument with
 * XmlResolver set to null and select nodes by XPath. They map attributes to "@name" columns and
 * child elements to plain columns, and an optional Hashtable then renames columns. A last group
 * splits delimited text lines into DataTable rows. No state is kept between calls.
 */
using System;
using SkqExtensions;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using Microsoft.CSharp;

using ZnDatabaseConnection.ZnPub;
using ZnCommon.ZnSrvApi;
using ZnCommon.ZnClass;

namespace Ipublic.Iclass
{
    public class XmlClass
    {


        /// <summary>
        /// 创建一个XmlDocument
        /// </summary>
        /// <param name="rootNodeName">xml根标识名</param>
        /// <param name="encoding">编码格式，默认utf-8</param>
        /// <returns></returns>
        public  XmlNode CreateXmlDocument(string rootNodeName, string encoding = "")
        {
            if (string.IsNullOrEmpty(encoding))
            {
                // Without an encoding, the declaration gets UTF8.WebName, the web name of
                // the encoding, such as "utf-8".
                encoding = System.Text.Encoding.UTF8.WebName;
            }
            XmlDocument xmldoc = new XmlDocument();
            //创建xml声明
            XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", encoding, "yes");
            // The declaration is appended before the root because XmlDocument requires it to be
            // the first node. The root element is returned rather than the document; callers reach
            // the document through its OwnerDocument.
            xmldoc.AppendChild(xmldecl);
            XmlElement root = xmldoc.CreateElement(rootNodeName);
            xmldoc.AppendChild(root);
            return root;
        }

        /// <summary>
        /// 新增一个XmlNode,可带属性
        /// </summary>
        /// <param name="parentXmlnode">父级Xmlnode</param>
        /// <param name="name">新Xmlnode名字</param>
        /// <param name="value">新Xmlnode内容</param>
        /// <returns></returns>
        public XmlNode NewXmlNode(ref XmlNode parentXmlnode, string name, object value=null)
        {
            // Returns null for a null parent, a blank name, or a parent without an OwnerDocument;
            // an XmlDocument has none, so the document node itself cannot serve as parent. The
            // name is trimmed. A null value leaves the new element without text.
            if (parentXmlnode == null || string.IsNullOrEmpty(name))
                return null;
            XmlDocument xmldoc = parentXmlnode.OwnerDocument;
            if (xmldoc == null)
                return null;
            XmlElement newXmlnode = xmldoc.CreateElement(name.Trim());
            if (value != null)
            {
                newXmlnode.InnerText = value.ToStrTrim();
            }
            parentXmlnode.AppendChild(newXmlnode);
            return newXmlnode;
        }

        public void NewXmlNode(ref XmlNode parentXmlnode, Hashtable hs)
        {
            if (hs == null || hs.Count == 0)
                return;
            // Adds one child per entry, with key and value trimmed. Hashtable enumeration order is
            // unspecified, so sibling order need not follow the order of the Add calls.
            foreach (DictionaryEntry xName in hs)
            {
                NewXmlNode(ref parentXmlnode, xName.Key.ToStrTrim(), xName.Value.ToStrTrim());
            }
        }

        public void NewXmlNode(ref XmlNode parentXmlnode, Dictionary<string,string> dict)
        {
            if (dict == null || dict.Count == 0)
                return;
            // Each entry becomes one child element named by its key; the parent reference is never
            // replaced, so every child lands under the same node.
            foreach (KeyValuePair<string, string> item in dict)
            {
                NewXmlNode(ref parentXmlnode, item.Key, item.Value);
            }
        }

        public void NewXmlNode(ref XmlNode xmlnode, DataTable dt,string name)
        {
            if (dt == null || dt.Rows.Count == 0 || string.IsNullOrEmpty(name))
                return;
            // Does nothing for a null or empty table or a blank name. Otherwise each row becomes
            // one element called name under xmlnode, with one child per column holding the cell
            // text. Example: two rows with columns A and B under name "item" give
            // <item><A>…</A><B>…</B></item> twice.
            for (int dtRow = 0; dtRow < dt.Rows.Count; dtRow++)
            {
                XmlDocument xmldoc = xmlnode.OwnerDocument;
                if (xmldoc != null)
                {
                    XmlNode newChild = xmldoc.CreateElement(name);
                    xmlnode.AppendChild(newChild);
                    foreach (DataColumn col in dt.Columns)
                    {
                        NewXmlNode(ref newChild, col.ColumnName, dt.Rows[dtRow][col.ColumnName].ToStr());
                    }
                }
            }
        }

        /// <summary>
        /// 给Xml节点设置属性，如果该属性已经存在，则忽略
        /// </summary>
        /// <param name="parentXmlnode"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void NewXmlNodeAttribute(ref XmlNode parentXmlnode, string name, object value)
        {
            if (parentXmlnode == null || string.IsNullOrEmpty(name))
                return;
            name = name.ToStrTrim();
            // The existence check uses the XPath "@"+name on the node. An existing attribute keeps
            // its value, and the new value is dropped rather than overwritten.
            XmlNode selNode = parentXmlnode.SelectSingleNode("@" + name);
            if (selNode != null)
            {
                return;
            }
            XmlDocument xd = parentXmlnode.OwnerDocument;
            if (xd != null)
            {
                XmlAttribute xa = xd.CreateAttribute(name);
                xa.InnerText = value.ToStrTrim();
                parentXmlnode.Attributes.Append(xa);
            }
        }


        /// <summary>
        /// source对象转换为xml时作为attribute
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parentXmlnode"></param>
        /// <param name="t"></param>
        public void NewXmlNodeAttribute<T>(ref XmlNode parentXmlnode, T t)
        {
            // Reflection reads the public instance properties of the runtime type of t, not of T,
            // and adds each as an attribute through the method above, skipping names already
            // present. t must not be null because GetType is called on it.
            Type type = t.GetType();
            foreach (System.Reflection.PropertyInfo pI in type.GetProperties())
            {
                string name = pI.Name;
                Object value = pI.GetValue(t, null);
                NewXmlNodeAttribute(ref parentXmlnode, name, value);
            }
        }



        /// <summary>
        /// 解析Xml返回指定节点内容
        /// </summary>
        /// <param name="xmlDoc">完整XML</param>
        /// <param name="xmlnodeName">指定节点名 //filiter 这样的格式</param>
        /// <returns></returns>
        public string QueryXmlNode(string xmlDoc, string xmlnodeName)
        {
            // Discards the matched node and returns only its trimmed InnerXml, or "" when nothing
            // matches.
            XmlNode outNodes;
            return QueryXmlNode(xmlDoc, xmlnodeName, out outNodes);
        }

        /// <summary>
        /// 解析Xml并返回指定节点内容
        /// </summary>
        /// <param name="xmlDoc">完整XML</param>
        /// <param name="xmlnodeName">指定节点名 //filiter 这样的格式</param>
        /// <param name="outNodes">找到对应节点返回Xmlnode</param>
        public string QueryXmlNode(string xmlDoc, string xmlnodeName, out XmlNode outNodes)
        {
            //同步获取信息
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, loading the text does not fetch external DTDs or entities that it
            // references.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xmlDoc);
            // The path is evaluated as XPath from the document; "//filter" matches the first
            // filter element at any depth. The result is InnerXml, so child markup is kept:
            // selecting "//a" in <a><b>1</b></a> yields "<b>1</b>". No match gives "" and a null
            // outNodes. Malformed text throws from LoadXml.
            outNodes = xmldoc.SelectSingleNode(xmlnodeName);
            if (outNodes != null)
            {
                return outNodes.InnerXml.Trim();
            }
            return "";
        }

        /// <summary>
        /// 获取Xml中指定属性的属性值
        /// </summary>
        /// <param name="xmlDoc">完整XML</param>
        /// <param name="nodeName"></param>
        /// <param name="nodeAttributeName"></param>
        /// <param name="outNodes"></param>
        /// <returns></returns>
        public string QueryXmlNodeAttribute(string xmlDoc, string nodeName, string nodeAttributeName, out XmlNode outNodes)
        {
            string outValue = "";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xmlDoc);
            outNodes = xmldoc.SelectSingleNode(nodeName);
            // A path that matches no node, or a missing attribute, gives "".
            if (outNodes == null)
                return outValue;
            // Attribute names are compared case-sensitively; the first match wins and its value is
            // trimmed.
            foreach (XmlAttribute xa in outNodes.Attributes)
            {
                if (xa.Name == nodeAttributeName)
                {
                    outValue = xa.Value.ToStrTrim();
                    break;
                }
            }
            return outValue;
        }

        public string QueryXmlNodeAttribute(XmlNode node, string nodeAttributeName)
        {
            string outValue = "";
            // Runs the same scan on a node already in hand, without parsing; "" means the
            // attribute is absent.
            foreach (XmlAttribute xa in node.Attributes)
            {
                if (xa.Name == nodeAttributeName)
                {
                    outValue = xa.Value.ToStrTrim();
                    break;
                }
            }
            return outValue;
        }


        /// <summary>
        /// 解析Xml到Datatable中，每一个nodeName指标签作为一个Datarow
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        /// <param name="nodeName">要转换为表的tag,如/Trans/Body/filter/item里的item</param>
        /// <returns></returns>
        public DataRow GetXmlToDr(string xmlStr, string nodeName)
        {
            return GetXmlToDr(xmlStr, nodeName, null);
        }

        /// <summary>
        /// 解析Xml到Datatable中，每一个nodeName指标签作为一个Datarow
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        /// <param name="nodeName">要转换为表的tag,如/Trans/Body/filter/item里的item</param>
        /// <param name="colName">Hashtable,从列名转换表</param>
        /// <returns></returns>
        public DataRow GetXmlToDr(string xmlStr, string nodeName, Hashtable colName)
        {
            DataTable dt = GetXmlToDt(xmlStr, nodeName, colName);
            DataRow dr = null;
            // Only the first parsed row is returned; the result is null when no node matches,
            // because the parsed table then has no rows.
            if (dt != null && dt.Rows.Count > 0)
            {
                dr = dt.Rows[0];
                UpTableColName(ref dt, colName);
            }
            return dr;
        }

        /// <summary>
        /// 解析Xml到Datatable中，每一个nodeName指标签作为一个Datarow
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        /// <param name="nodeName">要转换为表的tag,如/Trans/Body/filter/item里的item</param>
        /// <returns></returns>
        public DataTable GetXmlToDt(string xmlStr, string nodeName)
        {
            return GetXmlToDt(xmlStr, nodeName, null);
        }

        public XmlNodeList GetXmlNodeList(string xmlStr, string nodeName)
        {
            // Surrounding slashes are trimmed and "//" is put in front. So
            // "/Trans/Body/filter/item" becomes "//Trans/Body/filter/item", which matches that
            // path anywhere rather than only from the root. A bare "item" becomes "//item" and
            // matches every item element at any depth.
            nodeName = "//" + nodeName.Trim(new char[] {'/'});
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xmlStr);
            XmlNodeList root = xmldoc.SelectNodes(nodeName);
            return root;
        }

        /// <summary>
        /// 解析Xml到Datatable中，每一个nodeName指标签作为一个Datarow
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        /// <param name="nodeName">要转换为表的tag,如/Trans/Body/filter/item里的item</param>
        /// <param name="colName">Hashtable,从列名转换表</param>
        /// <returns></returns>
        public DataTable GetXmlToDt(string xmlStr, string nodeName, Hashtable colName)
        {
            XmlNodeList root = GetXmlNodeList(xmlStr, nodeName);

            DataTable dt = null;
            if (root != null)
            {
                dt = new DataTable();
                // Each matched node becomes one row. Attributes become "@name" columns and child
                // nodes become columns named after the node, holding trimmed InnerText. Example:
                // <item id="1"><code>A</code></item> gives "@id"="1" and "code"="A". Columns are
                // added as first seen, all typed string, so earlier rows hold DBNull in later
                // columns. A repeated child name keeps the last value. A bare text child appears
                // as a "#text" column.
                for (int iRoot = 0; iRoot < root.Count; iRoot++)
                {
                    DataRow dr = dt.NewRow();
                    // Matched nodes must be elements; an XPath that selects attributes or text
                    // nodes makes this cast throw.
                    XmlElement xList = (XmlElement)root.Item(iRoot);
                    if (xList != null)
                    {
                        for (int i = 0; i < xList.Attributes.Count; i++)
                        {
                            string colAttribute = "@" + xList.Attributes[i].Name.Trim();
                            if (!dt.Columns.Contains(colAttribute))
                            {
                                dt.Columns.Add(colAttribute);
                            }
                            dr[colAttribute] = xList.Attributes[i].Value.Trim();
                        }

                        for (int i = 0; i < xList.ChildNodes.Count; i++)
                        {
                            XmlNode xx = xList.ChildNodes.Item(i);
                            if (xx != null)
                            {
                                string colName1 = xx.Name.Trim();
                                if (!dt.Columns.Contains(colName1))
                                {
                                    dt.Columns.Add(colName1);
                                }
                                dr[colName1] = xx.InnerText.Trim();
                            }
                        }
                    }
                    dt.Rows.Add(dr);
                }
            }
            // Renaming runs after all rows are filled, so the Hashtable keys must use the parsed
            // names, such as "@id" or "code"; keys that match no column are ignored.
            if (dt != null)
            {
                UpTableColName(ref dt, colName);
            }
            return dt;
        }
        /// <summary>
        /// 把Table的数据转换为Xml
        /// </summary>
        /// <param name="dt">表</param>
        /// <param name="root">Xmlroot，rootXML文件头，需要如下定义 <c>XmlElement root = xmldoc.DocumentElement;</c></param>
        /// <param name="NodeName">Xml中每一行内容的标题，如果新增属性则以@开头。</param>
        /// <returns></returns>
        public string GetDataTableToXml(DataTable dt, XmlElement root, string NodeName)
        {
            string sResult = string.Empty;
            XmlDocument xmldoc = root.OwnerDocument;
            if (xmldoc != null)
            {
                // Each row becomes a NodeName element appended to root. Columns starting with "@"
                // become attributes, with every "@" removed from the name; other columns become
                // child elements holding the cell text. Example: columns "@no"=5 and "name"="x"
                // under "row" give <row no="5"><name>x</name></row>. The result is the whole
                // document's InnerXml, declaration and earlier content included.
                for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                {
                    XmlElement xmlchildElement = xmldoc.CreateElement(NodeName);
                    for (int iCol = 0; iCol < dt.Columns.Count; iCol++)
                    {
                        if (dt.Columns[iCol].ColumnName.StartsWith("@"))
                        {
                            string sAttrName = dt.Columns[iCol].ColumnName.Replace("@", "");
                            xmlchildElement.SetAttribute(sAttrName, dt.Rows[iRow][iCol].ToStr());
                        }
                        else
                        {
                            XmlElement xmlchildfiler = xmldoc.CreateElement(dt.Columns[iCol].ColumnName);
                            xmlchildfiler.InnerText = dt.Rows[iRow][iCol].ToStr();
                            xmlchildElement.AppendChild(xmlchildfiler);
                        }
                    }
                    root.AppendChild(xmlchildElement);
                }
                sResult = xmldoc.InnerXml;
            }
            return sResult;
        }

        /// <summary>
        /// Hashtable类型为	parameter.Add("费别代码", "1");<br/>
        ///                 parameter.Add("Table名", "t_GY_YYXXB");<br/>
        ///                 parameter.Add("field_CODE", "DEPT_CODE");<br/>
        ///                 parameter.Add("field_NAME", "DEPT_NAME");<br/>
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="hs"></param>
        private void UpTableColName(ref DataTable dt, Hashtable hs)
        {
            // Each key that names an existing column renames it to the trimmed value. Renaming to
            // a name another column already has makes DataColumn throw a DuplicateNameException.
            if (hs != null && hs.Count > 0)
            {
                foreach (DictionaryEntry colName in hs)
                {
                    if (dt.Columns.Contains(colName.Key.ToStr()))
                    {
                        dt.Columns[colName.Key.ToStr()].ColumnName = colName.Value.ToStrTrim();
                    }
                }
            }

        }

        #region 读写Xml文件相关

        /// <summary>
        /// 解析XML文件，以//XmlUtil/rs:data/z:row为节点，解决字段包含冒号（ns1:cauto等）不能获取XML节点问题
        /// </summary>
        /// <param name="xmlfile">物理XML文件路径</param>
        /// <returns></returns>
        public DataTable GetXmlToDt(string xmlfile)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(xmlfile);
            DataTable dt = new DataTable();

            // XPath matches prefixes by namespace URI, so these four prefixes must map to the URIs
            // the file declares for its rowset elements. Attribute names keep their own prefixes,
            // so a column can be named "ns1:cauto".
            XmlNamespaceManager nm = new XmlNamespaceManager(xmldoc.NameTable);
            nm.AddNamespace("s", "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
            nm.AddNamespace("dt", "uuid:C2F41010-65B3-11d1-A29F-00AA00C14882");
            nm.AddNamespace("rs", "urn:schemas-microsoft-com:rowset");
            nm.AddNamespace("z", "#RowsetSchema");
            XmlNodeList nodes = xmldoc.SelectNodes("//XmlUtil/rs:data/z:row", nm);
            if (nodes != null && nodes.Count > 0)
            {
                foreach (XmlNode nodeFind1 in nodes)
                {
                    // Columns come from every z:row. A row that lacks an attribute leaves DBNull
                    // in that column.
                    for (int i = 0; i < nodeFind1.Attributes.Count; i++)
                    {
                        if (!dt.Columns.Contains(nodeFind1.Attributes[i].Name.Trim()))
                            dt.Columns.Add(nodeFind1.Attributes[i].Name.Trim(), typeof(string));
                    }
                }
                // The second pass adds one row per z:row. Each column is looked up by its full
                // attribute name, and the attribute's text is stored as the value.
                foreach (XmlNode node in nodes)
                {
                    DataRow dr = dt.NewRow();
                    foreach (DataColumn col in dt.Columns)
                    {
                        string colName = col.ColumnName;
                        XmlAttribute xaCol = node.Attributes[colName];
                        if (xaCol != null)
                            dr[colName] = xaCol.InnerText;
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// 转换文件到Datatable
        /// </summary>
        /// <param name="strFilePath">文件路径</param>
        /// <param name="strFiels">文件以固定格式保存，比如以制表符'\t'分隔</param>
        /// <returns>把文件转换为Datatable</returns>
        public DataTable FileToDatatable(string strFilePath, string[] strFiels)
        {
            DataTable dt = new DataTable();
            // Columns follow strFiels in order, all typed string. Each non-blank line is split on
            // tabs, and field i fills column i. Extra fields are ignored, and missing trailing
            // fields stay DBNull: columns {A,B,C} with line "1\t2" give A="1", B="2" and C empty.
            foreach (string colName in strFiels)
            {
                dt.Columns.Add(colName, typeof(string));
            }
            string[] sRow = ZnReadWriteIniFile.FileReadAllLines(strFilePath);
            foreach (string pyLine in sRow)
            {
                if (string.IsNullOrEmpty(pyLine.Trim()))
                    continue;
                string[] fileRows = pyLine.Split('\t');
                DataRow dr = dt.NewRow();
                for (int colRows = 0; colRows < strFiels.Length; colRows++)
                {
                    if (fileRows.Length > colRows)
                    {
                        dr[strFiels[colRows]] = fileRows[colRows].Trim();
                    }
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Reads the file's lines and splits them on tabs into the caller's table. That table must
        /// already have the named columns, is cleared first, and is also returned.
        /// </summary>
        public DataTable FileToDatatable(string strFilePath, string[] strFiels,string[] pyFile, ref DataTable dt)
        {
            string[] sRow = ZnReadWriteIniFile.FileReadAllLines(strFilePath);
            return StringsToDataTable(sRow, strFiels, pyFile, ref dt,'\t');
        }
        /// <summary>
        /// datatable按照指定的字段分隔方式转换。
        /// </summary>
        /// <param name="sRow">行字符串</param>
        /// <param name="strFiels">字段</param>
        /// <param name="pyFile">拼音字段,如果不为空返回的行内容以此获取，必须有2个，或0.[0]为string[]的索引的顺序要一一对应]</param>
        /// <param name="dt">被更新表</param>
        /// <param name="colstr">字段分隔符</param>
        /// <returns></returns>
        public DataTable StringsToDataTable(string[] sRow, string[] strFiels, string[] pyFile,ref DataTable dt, char colstr)
        {
            DataTable dtWb = null;
            // Existing rows are removed first, so the table ends up holding only these lines. dtWb
            // is passed by ref on every call to StrToWbPy, so any value it assigns on one line is
            // passed again on later lines.
            dt.Rows.Clear();
            foreach (string pyLine in sRow)
            {
                if (string.IsNullOrEmpty(pyLine.Trim()))
                    continue;
                string[] fileRows = pyLine.Split(colstr);
                DataRow dr = dt.NewRow();
                for (int colRows = 0; colRows < strFiels.Length; colRows++)
                {
                    if (fileRows.Length > colRows)
                    {
                        string sVal = fileRows[colRows].Trim();
                        dr[strFiels[colRows]] = sVal;
                    }
                }
                // With at least two pyFile entries, column pyFile[1] gets the first element that
                // ZnGeneral.StrToWbPy returns for the text in column pyFile[0]. Example:
                // {"name","code"} fills code from name. Further entries are ignored.
                if (pyFile != null && pyFile.Length > 1)
                {
                    dr[pyFile[1]] = ZnGeneral.StrToWbPy(ref dtWb, dr[pyFile[0]].ToStr())[0];
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        #endregion

    }
}
