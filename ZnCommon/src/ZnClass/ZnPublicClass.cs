/*
 * Keeps process-wide session state in static members: a RunSqlCommon query helper, the account and
 * system tables, the current operator, department and menu-permission data, admin and operator
 * flags, project-department code, name and category, and the printer list. Every form shares the
 * same values, and nothing here locks them. Members start as null, false or empty until other code
 * assigns them.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.ZnPrt.PrtClass;
using ZnDatabaseConnection;
using ZnCommon.ZnForm;
using ZnCommon.ZnPrt.PrtControl;

namespace ZnCommon.ZnClass
{
    /// <summary>
    ///     存放公共函数、类型
    /// </summary>
    public class ZnPublicClass
    {
        private static readonly RunSqlCommon _runsqlcommon;

        /// <summary>
        /// Runs once, before the class is first used. It reads 辅助类.StrMySqlDataTableConnection at
        /// that moment, so later changes to that string do not reach this helper. If it throws,
        /// every later use of the class fails with TypeInitializationException for the rest of the
        /// process.
        /// </summary>
        static ZnPublicClass()
        {
            _runsqlcommon = new RunSqlCommon(辅助类.StrMySqlDataTableConnection);
        }

        /// <summary>
        /// Null until assigned; callers must check before using these tables and strings.
        /// </summary>
        private static DataTable dtSystem;
        private static string strSysEn;
        private static string strSysCn;

        /// <summary>
        /// 默认表中帐套库
        /// </summary>
        public static DataTable DtSystem
        {
            get { return dtSystem; }
            set { dtSystem = value; }
        }
        
        /// <summary>
        /// 默认表中英文名称
        /// </summary>
        public static string StrSysEn
        {
            get { return strSysEn; }
            set { strSysEn = value; }
        }

        /// <summary>
        /// 默认表中中文名称
        /// </summary>
        public static string StrSysCn
        {
            // Set-only: the Chinese system name can be assigned from outside, but this class
            // offers no way to read it back.
            set { strSysCn = value; }
        }
        
        /// <summary>
        /// 默认表中单位名称【或 院名 厂名】
        /// </summary>
        private static string _strDw;

        /// <summary>
        /// 当前操作员
        /// </summary>
        public static string StrCzy { get; set; }
        public static string StrYf;

        /// <summary>
        /// 打印判断
        /// </summary>
        public static bool IsPrint;
        /// <summary>
        /// 默认表中单位名称【或 院名 厂名】
        /// </summary>
        public static string StrDw
        {
            set { _strDw = value; }
        }

        public static string StrBm;
        public static string StrKs;
        /// <summary>
        /// Null until assigned, like the other array and table fields here.
        /// </summary>
        public static string[] StrMenuQx;
        public static DataTable DtSyMenu;
        public static string StrUsLx;

        /// <summary>
        /// 托盘图片
        /// </summary>
        public static Image SysImageMc { get; set; }
        
        /// <summary>
        /// Readable only inside this class; outside code can only replace it through DtSySet.
        /// </summary>
        private static DataTable dtSySet;

        /// <summary>
        /// 系统设置表
        /// </summary>
        public static DataTable DtSySet { set { dtSySet = value; } }

        public static string StrYplb;

        /// <summary>
        /// 打印机列表
        /// </summary>
        public static System.Collections.Generic.List<string> PrintList;

        private static DataTable dtSyPrtZb;

        /// <summary>
        /// Set-only: outside code can replace dtSyPrtZb but cannot read it through this property.
        /// </summary>
        public static DataTable _dtSyPrtZb { set { dtSyPrtZb = value; } }

        /// <summary>
        /// 管理员权限
        /// </summary>
        public static bool IsAdmin { get; set; }

        /// <summary>
        /// 是否作为服务器【启动和退出程序时监听】
        /// </summary>
        public static bool _isLianSuo { get; set; }

        /// <summary>
        /// 项目部编码
        /// </summary>
        public static string _strLsDwBm { get; set; }

        /// <summary>
        /// 项目部名称
        /// </summary>
        public static string _strLsDwMc { get; set; }

        /// <summary>
        /// 项目部分类
        /// </summary>
        public static string _strLsDwFl { get; set; }

        /// <summary>
        /// 是否是操作员权限
        /// </summary>
        public static bool _isCredQx { get; set; }

        /// <summary>
        /// 是否是操作员权限
        /// </summary>
        public static bool _isYlfwsjsc { get; private set; }
    }
}
