/*
 * Declares static P/Invoke bindings with no managed logic, so all state lives inside the native
 * libraries. InterfacClass binds a handle-based packet protocol from fjybjk.dll, plus card and
 * device routines from fjinterface.dll and fzyktclient.dll. InterfacSieaf binds the same protocol,
 * name for name, from Sieaf.dll. In that protocol the int returned by init is passed to begin and
 * then, as whandler, to each later call. Those calls add parameters and result-set rows, send the
 * packet by function ID, read values back and finally destroy the interface. Replies and error
 * text come back through caller-allocated byte arrays that the native code fills.
 */
using System.Runtime.InteropServices;
namespace ZnybIybIxdaFen.MyClass
{
    /// <summary>
    /// 医保调用的外部函数
    /// </summary>
    public class InterfacClass
    {
        /// <summary>
        /// No CharSet is given, so the C# default applies and the strings are marshaled as ANSI
        /// pointers, like the explicitly Ansi imports below. The returned int is the handle every
        /// other fjybjk.dll call takes, so it must be kept until destroyInterface runs.
        /// </summary>
        [DllImport("fjybjk.dll")]

        public static extern int init(string addr, int port, string servletEntry);

        /// <summary>
        /// The bool result uses default marshaling: a four-byte Win32 BOOL where any nonzero value
        /// reads as true.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool begin(int andler);

        /// <summary>
        /// Returns int rather than bool, unlike startResultSetName, putColData and the other
        /// builders, so its status has to be checked as a number.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern int putPara(int whandler,string name,string value);

        /// <summary>
        /// With putColData, endcurRow and endCurResultSet this builds a named table in the outgoing
        /// packet: columns go into the current row, the row is closed, and the set is closed after
        /// its last row.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool startResultSetName(int whandler, string name);
        [DllImport("fjybjk.dll")]
        public static extern bool endCurResultSet(int whandler);
        [DllImport("fjybjk.dll")]
        public static extern bool endcurRow(int whandler);
        /// <summary>
        /// Name and value are both strings, so the caller must format numeric or date columns as
        /// text before the call.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool putColData(int whandler, string name,string value);

        /// <summary>
        /// Sends the packet built on this handle under the given function ID; the reply is then
        /// read on the same handle through getParaByName, toResultSetName, nextRow and getColData.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool process(int whandler,string funcID);

        /// <summary>
        /// value is an output buffer passed as a raw pointer with no length beside it, so the
        /// caller must allocate it large enough for the longest value the library may write and
        /// decode the bytes itself.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool getParaByName(int whandler, string name,byte[] value);

        /// <summary>
        /// Same signature as getParaByName, and the same buffer-sizing rule applies.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool getParaByNameBlob(int whandler, string name, byte[] value);

        /// <summary>
        /// Reads error text into the buffer under the same sizing rule as getParaByName.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool getErrMsg(int whandler, byte[] value);

        [DllImport("fjybjk.dll")]
        public static extern int toResultSetName(int whandler, string name);
        /// <summary>
        /// Called repeatedly to step through the set chosen by toResultSetName; it matches
        /// InterfacSieaf.nextRow, whose comment gives the value that ends the loop.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern int nextRow(int whandler);

        /// <summary>
        /// Reads the named column at the row the last nextRow call moved to, into a caller-sized
        /// buffer.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool getColData(int whandler, string name, byte[] value);

        /// <summary>
        /// After this call the handle should not be passed on; a new packet starts again from init.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool destroyInterface(int whandler);

        /// <summary>
        /// A second error buffer besides getErrMsg, read under the same buffer rules.
        /// </summary>
        [DllImport("fjybjk.dll")]
        public static extern bool getFailReason(int whandler, byte[] value);

        //华南接口库
        [DllImport("fjinterface.dll", CharSet = CharSet.Ansi)]
        public static extern int SSSE_GetYKTCardno(byte[] city, byte[] cardtype, byte[] cardno, byte[] warnmsg, byte[] errmsg);

        //福建地区医院卡信息
        [DllImport("fjinterface.dll", CharSet = CharSet.Ansi)]
        public static extern int ykt_readopencardinfo_local(byte[] pRegion,
                                                            byte[] pDeptid, byte[] pDeptKey, byte[] pIssuedeptid, byte[] pIssuedate, byte[] pCardtype, byte[] pCardno, byte[] pIdtype, byte[] pId, byte[] pName,
                                                            byte[] pSex, byte[] pBirthDate, byte[] pCompany, byte[] pAddress, byte[] pTelephone,
                                                            byte[] pWarnmsg, byte[] pErrmsg);

        /// <summary>
        /// 福州 SAM卡
        /// </summary>
        /// <param name="slot"></param>
        /// <param name="psamid"></param>
        /// <returns></returns>
        [DllImport("fjinterface.dll", CharSet = CharSet.Ansi)]
        public static extern int stGetPSAMID(char slot, byte[] psamid);

        /// <summary>
        /// Takes the device type, port number and baud rate as plain ints. The three byte arrays go
        /// across as raw pointers, so any text the library returns in them must be decoded by the
        /// caller.
        /// </summary>
        [DllImport("fzyktclient.dll", CharSet = CharSet.Ansi)]
        public static extern int ykt_opendevice(int nDeviceType, int nCom, int nBaud, byte[] pRegion, byte[] pWarnmsg, byte[] pErrmsg);

        /// <summary>
        /// Neither call passes a device handle, so opening and closing are paired only through
        /// state kept inside fzyktclient.dll.
        /// </summary>
        [DllImport("fzyktclient.dll", CharSet = CharSet.Ansi)]
        public static extern int ykt_closedevice(byte[] pWarnmsg, byte[] pErrmsg);



    }
    /// <summary>
    /// Declares the same sixteen entry points, with identical signatures, as the fjybjk.dll group
    /// in InterfacClass, but bound to Sieaf.dll. Which library serves a call depends only on the
    /// class the caller names, and a handle from one class's init belongs with that class's
    /// functions.
    /// </summary>
    public class InterfacSieaf
    {
        /// <summary>
        /// 发送c层前准备，初始化接口引擎，建立和服务器的连接信息。
        /// </summary>
        /// <param name="addr">服务器ip地址</param>
        /// <param name="port">服务器端口号</param>
        /// <param name="servletEntry">servlet入口地址　</param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]

        public static extern int init(string addr, int port, string servletEntry);

        /// <summary>
        /// 发送c层前准备，开始创建数据包或解析数据包 都需要调用此函数。
        /// </summary>
        /// <param name="andler">init函数的返回值</param>
        /// <returns></returns>

        [DllImport("Sieaf.dll")]
        public static extern bool begin(int andler);

        /// <summary>
        /// 创建并发送的数据包过程
        /// 用于添加输入参数
        /// putPara、startResultSetName、endCurResultSet、putColData、endcurRow功能块以及构建数据结构，该部分是创建数据包最为关键的步骤
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern int putPara(int whandler,string name,string value);
        /// <summary>
        /// putPara、startResultSetName、endCurResultSet、putColData、endcurRow功能块以及构建数据结构，该部分是创建数据包最为关键的步骤
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="name">数据集名</param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool startResultSetName(int whandler, string name);
        /// <summary>
        /// 结束创建数据集
        /// putPara、startResultSetName、endCurResultSet、putColData、endcurRow功能块以及构建数据结构，该部分是创建数据包最为关键的步骤
        /// </summary>
        /// <param name="whandler"></param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool endCurResultSet(int whandler);

        /// <summary>
        /// putPara、startResultSetName、endCurResultSet、putColData、endcurRow功能块以及构建数据结构，该部分是创建数据包最为关键的步骤
        /// </summary>
        /// <param name="whandler"></param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool endcurRow(int whandler);
        /// <summary>
        /// putPara、startResultSetName、endCurResultSet、putColData、endcurRow功能块以及构建数据结构，该部分是创建数据包最为关键的步骤
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="name">数据集列名</param>
        /// <param name="value">该列的值</param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool putColData(int whandler, string name,string value);
        /// <summary>
        /// 数据包发送
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="funcID">证件扫描服务NO_SCAN/证件识别服务OCRID/人脸识别服务get_userinfo</param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool process(int whandler,string funcID);

        /// <summary>
        /// 获取反馈信息
        /// 可通过输入参数名 / 列名查询到对应的返回值，即可获得反馈给前台的字符串信息和二进制数据集。
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="name">参数名</param>
        /// <param name="value">传出参数 二进制数道</param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool getParaByName(int whandler, string name,byte[] value);

        /// <summary>
        /// 获取反馈信息
        /// 可通过输入参数名 / 列名查询到对应的返回值，即可获得反馈给前台的字符串信息和二进制数据集。
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool getParaByNameBlob(int whandler, string name, byte[] value);
        /// <summary>
        /// getErrMsg获取反馈错误信息
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="value">获取反馈错误信息到传出参数中</param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool getErrMsg(int whandler, byte[] value);

        /// <summary>
        /// 移动游标集到指定名字的结果集。
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="name">指定结果集</param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern int toResultSetName(int whandler, string name);
        /// <summary>
        /// nextRow移动数据行的游指针,每次移动均返回游标位置，获取0则表明数据行已读取完毕。
        /// </summary>
        /// <param name="whandler"></param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern int nextRow(int whandler);

        /// <summary>
        /// 获取指定列中指定行游标下数据
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool getColData(int whandler, string name, byte[] value);

        /// <summary>
        /// 销毁所有通信所有和统计信息
        /// </summary>
        /// <param name="whandler"></param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool destroyInterface(int whandler);

        /// <summary>
        /// 异常信息获取函数，业务接口无提供相应异常信息
        /// </summary>
        /// <param name="whandler"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [DllImport("Sieaf.dll")]
        public static extern bool getFailReason(int whandler, byte[] value);
    }
}
