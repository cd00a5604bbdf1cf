/*
 * Runs the Windows Forms startup sequence, one check at a time, before the main window opens. It
 * checks the database connection and sets up global exception handlers. It then loads
 * configuration, checks the user table and version, and checks the system category, template
 * folders, temp folder and clock against the server. Only then does it show the login dialog and
 * start the main form. Any failed check shows a message and calls SkqSystem.SysExit. The order of
 * calls matters: exception handlers and rendering settings are set before any form is created, and
 * login comes only after every environment check.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnCommon;
using enums = ZnCommon.enums;
using ZnCommon.ZnClass;
using MelmeTia.Frm;
using ZnJfgl;
using ZnHisInterface;
using ZnHisInterface.YbSeting;

namespace MelmeTia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This outer try also covers the login dialog and the running main form, so any
            // exception that escapes them is passed to ZnGeneral.MailBug and the process exits.
            try
            {
                //检查数据库连接情况
                DataConnectionClass.IsDataConnection();

                //获取当前机保存的USB加密狗信息
                ZnCurrentClass.SetStringMess("/0uZ85asPDMjUwtAmkO5W7OrCI9JEijn6dVlaP0UCvuXzTxddjWvew==");


                //实现异常处理的统一；
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                // With CatchException mode set, exceptions on the UI thread go to this handler
                // instead of the default Windows Forms error dialog.
                Application.ThreadException += ZnMainProg.ApplicationThreadException;
                // Covers exceptions from non-UI threads, which Application.ThreadException does
                // not receive.
                AppDomain.CurrentDomain.UnhandledException += ZnMainProg.CurrentDomainUnhandledException;

                Application.EnableVisualStyles();
                // Windows Forms throws if this is called after any window has been created, so it
                // has to come before the first dialog below.
                Application.SetCompatibleTextRenderingDefault(false);

                //加载系统配置信息
                znproc.MyClass.MyProc.UpSysIni();
                DataPublic._znrw.IniWriteN("tempconfig.ini", "ZNSOFTTEXT", "cf_cfmxbx,tb_blfzxx1;200");

                try
                {
                    //检查系统文件
                    znproc.MyClass.MyProc.CheckSystemFile();

                    RunSqlCommon _local2 = new RunSqlCommon();
                    // A null table is treated as a failed query, and a zero count as an empty user
                    // table. The || short-circuit keeps Rows[0] from being read on a null table.
                    System.Data.DataTable _table1 = _local2.GetDataTableSql("select count(id) as num from sy_user", "sy_user");
                    if (_table1 == null || _table1.Rows[0]["num"].ToInt() == 0)
                    {
                        "异常信息：没有找到用户表或无用户信息！\r\n\r\n数据库连接失败，请运行【客户端数据连接】！".Message();
                        SkqSystem.SysExit();
                    }

                    // When this check is true, startup hands over to ZnJywaa.exe in the startup
                    // folder and Main returns without logging in.
                    if (ZnJywSj.IsJywSj())
                    {
                        znproc.MyClass.MyFunction.RunFile(Application.StartupPath + "\\ZnJywaa.exe");
                        return;
                    }

                    //检查系统升级更新
                    DataPublic._znrw.IniWriteN("tempconfig.ini", "ISERRTS", "true");

                    if (ZnCommon.ClassSySet.SySetClass.GetSySetModel("软件重复运行").strvalue1 == "不能")
                    {
                        // The list of processes includes this one, so a length above 1 means
                        // another copy is already running.
                        System.Diagnostics.Process[] _local4 = System.Diagnostics.Process.GetProcessesByName("MelmeTia");
                        if (_local4.Length > 1)
                        {
                            "该程序已经运行！".Message();
                            SkqSystem.SysExit();
                        }
                    }

                    znproc.MyClass.ZnCfMainClass mainVerClass = new znproc.MyClass.ZnCfMainClass();
                    // Startup stops if the version update step returns false.
                    if (mainVerClass.VerUpdate() == false)
                    {
                        SkqSystem.SysExit();
                    }

                    DataPublic._znrw.IniWriteN("tempconfig.ini", "ISERRTS", "true");

                    //检查成功
                    DataPublic._znrw.IniWriteN("dbconfig.ini", new string[][]{
                        new string[] { "SoftVer",""}, new string[] { "LockId",""}, new string[] { "Login","EOEKDTRRGUNEAOEKRTARBUE"},
                        new string[] { "WebLoginTF","false"}});
                }
                catch (System.Exception er)
                {
                    // Reports a failure from any check in this block, then exits, so nothing after
                    // it runs without these checks.
                    ZnGeneral.MailBug(e: er.ToStr());
                    SkqSystem.SysExit();
                }

                // A blank sysEn after configuration has loaded means dbconfig.ini could not
                // provide the system category.
                if (String.IsNullOrWhiteSpace(ZnCurrentClass.SysLb.sysEn))
                {
                    "dbconfig.ini配置文件丢失,请重新安装完整版医学软件!".Message();
                    SkqSystem.SysExit();
                }

                if (ZnCurrentClass.SysLb.sysFl == enums.SysLbEnum.中药发票 || ZnCurrentClass.SysLb.sysFl == enums.SysLbEnum.中药发药 || ZnCurrentClass.SysLb.sysFl == enums.SysLbEnum.中药药房 || ZnCurrentClass.SysLb.sysFl == enums.SysLbEnum.中药处方 || ZnCurrentClass.SysLb.sysFl == enums.SysLbEnum.中药医保)
                {
                    // For the five listed categories, both prt_use and prt_sys must exist. If
                    // either is missing, FrmSysSelect is shown, and cancelling it ends the
                    // program.
                    if (Directory.Exists(Application.StartupPath + "\\prt_use") == false || Directory.Exists(Application.StartupPath + "\\prt_sys") == false)
                    {
                        FrmSysSelect _local = new FrmSysSelect();
                        if (_local.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            _local.Dispose();
                        }
                        else
                        {
                            SkqSystem.SysExit();
                        }
                    }
                }

                //检查临时目录
                string _temp = Application.StartupPath + "\\temp";
                if (Directory.Exists(_temp) == false)
                {
                    Directory.CreateDirectory(_temp);
                }

                //检查服务器时间
                System.DateTime _time1 = ZnGeneral.GetServerTime();
                System.DateTime _time2 = System.DateTime.Now;
                // Example: a server time of 10:00:00 against a local time of 10:04:00 gives 240
                // seconds. That skips the 300 branch and reaches the 180 branch, which offers to
                // sync the clock. A gap of 400 seconds exits. A gap of 180 seconds or less passes
                // with no prompt.
                double _val = Math.Abs(_time1.Subtract(_time2).TotalSeconds);
                if (_val > 300)
                {
                    string.Format("　服务器时间：{0}\r\n" + "当前电脑时间：{1}\r\n\r\n" + "间隔时间＞5分钟，请修改后继续！", _time1.ToDateTimeString(), _time2.ToDateTimeString()).Message();
                    SkqSystem.SysExit();
                }
                // Because the branch above exits, this one only sees gaps above 180 and up to 300
                // seconds.
                if (_val > 180)
                {
                    if (string.Format("　服务器时间：{0}\r\n" + "当前电脑时间：{1}\r\n\r\n" + "间隔时间＞3分钟，自动修改电脑时间吗？\r\n注：如果时间修改失败，请手动修改！", _time1.ToDateTimeString(), _time2.ToDateTimeString()).MessageOKCancel())
                    {
                        UpServerDatetime.UpDateTime();
                    }
                }

                //系统登录
                znproc.frm.FrmLogin _loginForm = new znproc.frm.FrmLogin();
                DialogResult _res = _loginForm.ShowDialog();
                // The result was already stored in _res, so the form can be disposed before the
                // result is checked.
                _loginForm.Dispose();
                if (_res == DialogResult.OK)
                {
                    // The queue-calling program starts only when its setting is not "不使用" and more
                    // than one screen is attached.
                    if (!ZnCommon.ClassSySet.SySetClass.GetSySetModel("使用门诊叫号系统").strvalue1.Equals("不使用")
                          && Screen.AllScreens.Length > 1)
                    {
                        SkqSystem.RunFile(Application.StartupPath + "\\ZnMzJhxt.exe");
                    }
                    if (YbSetClass._ybSetModel.InterfaceType != ZnHisInterface.Enum.YbTypeEnums.iNull)
                    {
                        // The name is built from the enum member's text and passed both as the
                        // first argument and as the prefix of the MenuClass type name, whose Init
                        // method is then run.
                        string _interName = "ZnybI" + YbSetClass._ybSetModel.InterfaceType.ToString();
                        IhisClass.RunMethod(_interName, _interName + ".MyClass.MenuClass", "Init");
                    }
                    if (ZnCurrentClass.SysLb.sysEn == "FF" || ZnCurrentClass.SysLb.sysEn == "ZF")
                    {
                        // The categories FF and ZF open Frm主界面_Main with the ZnJfgl argument, and
                        // every other category opens FrmZnMain. Application.Run blocks until that
                        // form closes.
                        Application.Run(new Frm主界面_Main(ZnCurrentClass.SysLb.sysEn, "ZnJfgl"));
                    }
                    else
                    {
                        Application.Run(new znproc.frm.FrmZnMain());
                    }
                    
                }
                else
                {
                    // Cancelling or failing the login ends the program without opening any main
                    // form.
                    SkqSystem.SysExit();
                }
            }
            catch (System.Exception er)
            {
                ZnGeneral.MailBug(e: er.ToStr());
                SkqSystem.SysExit();
            }
        }
    }
}
