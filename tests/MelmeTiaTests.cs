/*
 * Checks MelmeTia's start-up in two ways. In-process, FrmLogin and FrmZnMain are built and their
 * private fields read. As a separate mono process, the program is started from a temporary folder
 * that links every output file except its ini files and carries its own dbconfig.ini. The process
 * tests read window names from the X display through xwininfo and type into the focused window
 * with XTest key events, so they need a running X server and run one at a time. Static state that
 * the tests change (SysLb.sysFl, YbSetClass._ybSetModel) is put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MelmeTia.Frm;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZnCommon.enums;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using znproc.frm;

namespace ZnHis.Tests
{
    /// <summary>Runs alone: the start-up tests type into the windows of the shared X display.</summary>
    [CollectionDefinition("MelmeTia", DisableParallelization = true)]
    public class MelmeTiaCollection
    {
    }

    /// <summary>MelmeTia (011): the start-up as the start command runs it, the login, the navigation page, the insurance menu.</summary>
    [Collection("MelmeTia")]
    public class MelmeTiaTests
    {
        /// <summary>
        /// The test output folder, which also holds the program files that StartMelmeTia links.
        /// </summary>
        private static readonly string Out = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void StartWithoutUsersShowsTheMessageAndExits()
        {
            // An empty database, so the started program finds no users.
            new RunSqlCommon().ExecuteNonQuery("CREATE DATABASE IF NOT EXISTS zhis_melmetia_nouser");
            using (Process program = StartMelmeTia("zhis_melmetia_nouser", "MZ"))
            {
                try
                {
                    // The message window must appear, and the login window must never appear.
                    Assert.NotNull(WaitWindow(program, name => name == "提示"));
                    Assert.DoesNotContain("系统登录", WindowNames());
                    // Return dismisses the message; the process must then exit within 20 seconds
                    // without ever showing the login.
                    PressKeys(Return);
                    Assert.True(program.WaitForExit(20000));
                    Assert.DoesNotContain("系统登录", WindowNames());
                }
                finally
                {
                    // Killed in finally, so a hung program cannot keep windows on the display for
                    // the next test.
                    if (!program.HasExited) program.Kill();
                }
            }
        }

        [Theory]
        [InlineData("FF", true)]
        [InlineData("ZF", true)]
        [InlineData("MZ", false)]
        public void SystemCodeChoosesTheMainWindowAfterTheLogin(string sysEn, bool jfglMain)
        {
            using (Process program = StartMelmeTia("zhis", sysEn))
            {
                try
                {
                    Assert.NotNull(WaitWindow(program, name => name == "系统登录"));
                    // User code, Tab, password, Return, typed into the focused login window.
                    PressKeys("1001", Tab, "1001", Return);
                    string main = WaitWindow(program, name => name.Contains("操作员：张医生"));
                    Assert.NotNull(main);
                    // The FF and ZF codes show the system code in brackets in the main title; MZ
                    // does not.
                    Assert.Equal(jfglMain, main.Contains("[" + sysEn + "]"));
                }
                finally
                {
                    if (!program.HasExited) program.Kill();
                }
            }
        }

        [Fact]
        public void LoginTakesTheSeedUserAndRefusesWrongPasswordAndUnknownUser()
        {
            using (FrmLogin login = new FrmLogin())
            {
                Assert.False(login.CheckLogin("1001", "wrong", out string mess));
                Assert.Contains("密码错误", mess);
                Assert.False(login.CheckLogin("nobody", "1001", out mess));
                Assert.Contains("不存在", mess);
                Assert.True(login.CheckLogin("1001", "1001", out mess));
                // A successful CheckLogin fills ZnCurrentClass.User, which FrmZnMain reads in the
                // later tests.
                Assert.Equal("1001", ZnCurrentClass.User.userBm);
                Assert.Equal("张医生", ZnCurrentClass.User.userXm);
            }
        }

        [Theory]
        [InlineData(SysLbEnum.门诊, new[] { "药房管理流程", "药房药库管理流程", "电子处方流程", "门诊管理流程", "住院管理流程" })]
        [InlineData(SysLbEnum.药房系统, new[] { "药房管理流程", "电子处方流程" })]
        [InlineData(SysLbEnum.住院药房, new[] { "药房管理流程", "住院管理流程" })]
        [InlineData(SysLbEnum.三线表, new string[0])]
        [InlineData(SysLbEnum.BAGL, new string[0])]
        public void NavigationPageShowsTheFlowsOfTheSystemKindWithTheUsersRights(SysLbEnum sysFl, string[] tabs)
        {
            // sysFl is static and read by FrmZnMain, so it is saved here and restored in finally.
            SysLbEnum old = ZnCurrentClass.SysLb.sysFl;
            ZnCurrentClass.SysLb.sysFl = sysFl;
            try
            {
                // The login comes first, because the page's tabs and buttons depend on the
                // logged-in user's rights.
                Assert.True(new FrmLogin().CheckLogin("1001", "1001", out _));
                using (FrmZnMain main = new FrmZnMain())
                {
                    main.Show();
                    // The navigation page is found among the dock panel's contents and must be
                    // there exactly once.
                    FrmCzdh czdh = Field<DockPanel>(main, "dockPanel1").Contents.OfType<FrmCzdh>().Single();
                    TabControl tab = Field<TabControl>(czdh, "myTabControl1");
                    // A hidden tab control counts as no tabs, which matches the empty arrays for
                    // 三线表 and BAGL.
                    Assert.Equal(tabs, tab.Visible ? tab.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray() : new string[0]);
                    if (tabs.Length > 0)
                    {
                        // With the seed user's rights, m68 is enabled and m9 is not.
                        Assert.True(Field<Button>(czdh, "m68").Enabled);
                        Assert.False(Field<Button>(czdh, "m9").Enabled);
                    }
                }
            }
            finally
            {
                ZnCurrentClass.SysLb.sysFl = old;
            }
        }

        [Fact]
        public void MainWindowCarriesTheInsuranceMenuOfAnOlderPlugin()
        {
            // An older-style plug-in as the program finds one: ZnybI{InterfaceType}.dll beside the program,
            // MyClass.MenuClass with InZy and Add (no plug-in of the tree is built for ybHuBeiSheng).
            string dll = Path.Combine(Out, "ZnybIybHuBeiSheng.dll");
            // The plug-in is compiled straight into the output folder, referencing the docking
            // library found there.
            var options = new System.CodeDom.Compiler.CompilerParameters(new[] { "System.dll", "System.Drawing.dll", "System.Windows.Forms.dll", Path.Combine(Out, "WeifenLuo.WinFormsUI.Docking.dll") }, dll);
            var result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, @"
                namespace ZnybIybHuBeiSheng.MyClass {
                    public class MenuClass {
                        public static void InZy() { }
                        public static void Add(System.Windows.Forms.ToolStripDropDownButton tsddb, System.Windows.Forms.Form[] mdiChildren, WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel) {
                            tsddb.DropDownItems.Add(""医保项目对码"");
                        }
                    }
                }");
            // Compares the error texts rather than a count, so a failed compile shows its
            // messages.
            Assert.Empty(result.Errors.Cast<System.CodeDom.Compiler.CompilerError>().Select(e => e.ErrorText));
            // This interface type makes the main window look for ZnybIybHuBeiSheng.dll.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "湖北省襄阳市", InterfaceType = YbTypeEnums.ybHuBeiSheng };
            string started = Path.Combine(Application.StartupPath, "ZnybIybHuBeiSheng.dll");
            try
            {
                // The start calls MenuClass.Init from the start-up folder; this plug-in has none: nothing runs.
                if (Path.GetFullPath(started) != Path.GetFullPath(dll)) File.Copy(dll, started, true);
                // The test expects no exception from RunMethod, even though the class has no Init.
                IhisClass.RunMethod("ZnybIybHuBeiSheng", "ZnybIybHuBeiSheng.MyClass.MenuClass", "Init");
                Assert.True(new FrmLogin().CheckLogin("1001", "1001", out _));
                using (FrmZnMain main = new FrmZnMain())
                {
                    main.Show();
                    ToolStripDropDownButton yb = Field<ToolStripDropDownButton>(main, "B医保接口");
                    Assert.True(yb.Visible);
                    // The middle item is a separator with empty text; a null Text maps to "" so
                    // the arrays compare.
                    Assert.Equal(new[] { "住院结算管理", "", "医保项目对码" }, yb.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text ?? "").ToArray());
                }
            }
            finally
            {
                YbSetClass._ybSetModel = null;
                // Both paths are deleted; when they are the same file, the second delete finds
                // nothing.
                File.Delete(dll);
                File.Delete(started);
            }
        }

        /// <summary>
        /// Same base-type walk as in the kiosk tests, so fields declared on a form's base class are
        /// found too.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        // ---- the program in its own process, on the X display the tests run under ----

        [DllImport("libc")]
        private static extern int symlink(string target, string link);

        /// <summary>
        /// Starts mono MelmeTia.exe from a start-up folder whose files link to out/, with its own
        /// dbconfig.ini (database and system code changed) and no insurance ini.
        /// </summary>
        private static Process StartMelmeTia(string database, string sysEn)
        {
            // A fresh folder for each start, so concurrent or leftover runs never share a
            // dbconfig.ini.
            string dir = Path.Combine(Path.GetTempPath(), "melmetia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string[] own = { "dbconfig.ini", "tempconfig.ini", "ZnIgdjm.ini" };
            // The excluded ini files are not linked, so the program sees only the dbconfig.ini
            // written below and neither of the others.
            foreach (string path in Directory.GetFileSystemEntries(Out).Where(p => !own.Contains(Path.GetFileName(p))))
            {
                symlink(path, Path.Combine(dir, Path.GetFileName(path)));
            }
            // The database, sysEn and sysFl lines are dropped and written again; for the theory's
            // first case, database=zhis, sysEn=FF and sysFl=门诊 are appended.
            List<string> config = File.ReadAllLines(Path.Combine(Out, "dbconfig.ini"))
                .Where(l => !Regex.IsMatch(l, "^(database|sysEn|sysFl)=")).ToList();
            config.AddRange(new[] { "database=" + database, "sysEn=" + sysEn, "sysFl=门诊" });
            File.WriteAllLines(Path.Combine(dir, "dbconfig.ini"), config);
            // The working folder is the temporary folder, so relative paths in the program resolve
            // to it.
            return Process.Start(new ProcessStartInfo("mono", Path.Combine(dir, "MelmeTia.exe")) { UseShellExecute = false, WorkingDirectory = dir });
        }

        private static List<string> WindowNames()
        {
            // Lists every window on the display; output is read as UTF-8 because window names are
            // Chinese.
            var info = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            using (Process xwininfo = Process.Start(info))
            {
                string tree = xwininfo.StandardOutput.ReadToEnd();
                xwininfo.WaitForExit();
                // Takes the quoted name from lines such as 0x1a00003 "系统登录": …; windows without a
                // name do not match.
                return Regex.Matches(tree, "^\\s*0x[0-9a-f]+ \"(.*)\":", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            }
        }

        /// <summary>The first window name that matches within 90 s; null when the program ends first or none comes.</summary>
        private static string WaitWindow(Process program, Func<string, bool> match)
        {
            // 180 tries of 500 ms give the 90 seconds, plus the time xwininfo takes. The loop
            // stops early once the program exits.
            for (int i = 0; i < 180 && !program.HasExited; i++)
            {
                string name = WindowNames().FirstOrDefault(match);
                if (name != null)
                {
                    // Waits one more second after the window appears, so it can take focus before
                    // keys are typed.
                    Thread.Sleep(1000);
                    return name;
                }
                Thread.Sleep(500);
            }
            return null;
        }

        /// <summary>
        /// X keysyms for Tab and Return; a digit's keysym equals its character code, which
        /// PressKeys relies on.
        /// </summary>
        private const int Tab = 0xff09, Return = 0xff0d;

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string display);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool down, IntPtr delay);

        /// <summary>Types into the focused window: strings of digits, or Tab/Return.</summary>
        private static void PressKeys(params object[] keys)
        {
            // A null name opens the display named by the DISPLAY environment variable.
            IntPtr display = XOpenDisplay(null);
            foreach (object key in keys)
            {
                // A string yields each character's code as a keysym; an int is used as the keysym
                // itself.
                IEnumerable<int> syms = key is string text ? text.Select(c => (int)c) : new[] { (int)key };
                foreach (int sym in syms)
                {
                    uint code = XKeysymToKeycode(display, (IntPtr)sym);
                    // Each key is pressed and released at once, with no delay.
                    XTestFakeKeyEvent(display, code, true, IntPtr.Zero);
                    XTestFakeKeyEvent(display, code, false, IntPtr.Zero);
                }
            }
            XCloseDisplay(display);
            // A short pause, so the program handles the keys before the test looks at the windows.
            Thread.Sleep(300);
        }
    }
}
