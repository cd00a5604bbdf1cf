using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using InsuranceCentre;
using Xunit;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace ZnHis.Tests
{
    /// <summary>
    /// Insurance plug-ins 023 (河北, ZnybIybHebeisheng) and 025 (辽宁鞍山, ZnybIybLiaoNingSheng): their loading by
    /// the program's start and their jobs through their own HisClass against the stand-ins (insurance centre,
    /// SSCardDriver, HeaSecReadInfo). They set the national client's shared delegates, so they run in the
    /// Almenix collection and put the delegates back afterwards.
    /// </summary>
    [Collection("Almenix")]
    public class Plugins23Tests : IDisposable
    {
        private static readonly string Centre = StartCentre();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "plug23-" + Guid.NewGuid().ToString("N"));
        private readonly Dictionary<FieldInfo, object> _kept = typeof(InterfaceMethod).GetFields(BindingFlags.Static | BindingFlags.Public)
            .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
        private readonly string _jsUrl = AlmenixPublic._jsUrl;
        private readonly List<string> _copied = new List<string>();

        private static string StartCentre()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            new CentreServer("http://127.0.0.1:" + port + "/").Start();
            return "http://127.0.0.1:" + port + "/fsi/api/callService";
        }

        public Plugins23Tests()
        {
            Directory.CreateDirectory(_dir);
            AlmenixPublic._jsUrl = Centre;
        }

        public void Dispose()
        {
            foreach (KeyValuePair<FieldInfo, object> kept in _kept) kept.Key.SetValue(null, kept.Value);
            AlmenixPublic._jsUrl = _jsUrl;
            YbSetClass._ybSetModel = null;
            Environment.SetEnvironmentVariable("HEASEC_DIR", null);
            Environment.SetEnvironmentVariable("SSCARD_CARD", null);
            foreach (string file in _copied) File.Delete(file);
            Directory.Delete(_dir, true);
        }

        /// <summary>Puts the plug-in (and a native stand-in) where the program loads it from, as the build does for out/.</summary>
        private void Beside(string file)
        {
            string target = Path.Combine(Application.StartupPath, file);
            if (File.Exists(target)) return;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), target);
            _copied.Add(target);
        }

        private static void NativeBeside(Type importer, string lib)
        {
            string path = Path.Combine(Path.GetDirectoryName(importer.Assembly.Location), lib);
            if (!File.Exists(path)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lib), path);
        }

        /// <summary>Runs the job while a timer hands each window it opens to answer; returns their texts.</summary>
        private static List<string> Answering(Action job, Func<Form, bool> answer)
        {
            var seen = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            bool busy = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (busy) return;
                busy = true;
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f) && !seen.Contains(TestForms.FormText(f))).ToList())
                    {
                        string text = TestForms.FormText(f);
                        if (answer(f)) seen.Add(text);
                    }
                }
                finally { busy = false; }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        // The start (MelmeTia Program, and FrmIGjMain's Load) calls ZnybI<InterfaceType>.MyClass.MenuClass.Init from
        // the start-up folder; the plug-in's HisClass then fills the national client's delegates: 023 the DIP export
        // and the certificate check before settlement, 025 the change of the card password.
        [Fact]
        public void ThePluginsLoadFromTheStartFolderAndRegisterTheirJobs()
        {
            Beside("ZnybIybHebeisheng.dll");
            InterfaceMethod._runBase = null;
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "河北省衡水市", InterfaceType = YbTypeEnums.ybHebeisheng };
            string name = "ZnybI" + YbSetClass._ybSetModel.InterfaceType;
            IhisClass.RunMethod(name, name + ".MyClass.MenuClass", "Init");
            Assert.Equal("z", InterfaceMethod._zm);
            Assert.Equal("F001_0000_A", InterfaceMethod._ver1305);
            Assert.Equal("DipData", InterfaceMethod._runDip.Method.Name);
            Assert.Equal("VerifyYBPZPass", InterfaceMethod._funcAuthentication.Method.Name);
            Assert.Null(InterfaceMethod._func_EditYbPass);

            Beside("ZnybIybLiaoNingSheng.dll");
            InterfaceMethod._runBase = null;
            InterfaceMethod._runDip = null;
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "辽宁省鞍山市", InterfaceType = YbTypeEnums.ybLiaoNingSheng };
            name = "ZnybI" + YbSetClass._ybSetModel.InterfaceType;
            IhisClass.RunMethod(name, name + ".MyClass.MenuClass", "Init");
            Assert.Equal("m", InterfaceMethod._zm);
            Assert.Equal("F001", InterfaceMethod._ver1305);
            Assert.Equal("RchangePIN", InterfaceMethod._func_EditYbPass.Method.Name);
            Assert.Null(InterfaceMethod._runDip);
        }
    }
}
