using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyForm;
using Xunit;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnybInhChongQing.MyClass;
using ZnybInhChongQing.MyFrm;

namespace ZnHis.Tests
{
    /// <summary>
    /// Plug-in 014 (Chongqing, ZnybInhChongQing) through its own classes: its HisClass hooks the Almenix
    /// jobs onto InterfacClass, which talks to the SiInterface_hsf.dll stand-in (stubs/SiInterface), which
    /// hands each request on to the insurance-centre stand-in these tests start (JsUrl).
    /// </summary>
    public partial class AlmenixScreensTests
    {
        /// <summary>
        /// Runs the job with the hooks 014's HisClass registers (it registers them only while none are
        /// set); the hooks there were before come back afterwards.
        /// </summary>
        private static void Chongqing(Action job)
        {
            // The stand-in is looked for beside the assembly that imports it.
            string lib = Path.Combine(Path.GetDirectoryName(typeof(InterfacClass).Assembly.Location), "libSiInterface_hsf.so");
            if (!File.Exists(lib)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libSiInterface_hsf.so"), lib);
            var hooks = typeof(InterfaceMethod).GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(f => f.Name.StartsWith("_run") || f.Name.StartsWith("_func_") || f.Name == "_ybywQuery" || f.Name == "_zm" || f.Name.StartsWith("_ver"))
                .ToDictionary(f => f, f => f.GetValue(null));
            YbSetModel ybSet = YbSetClass._ybSetModel;
            Environment.SetEnvironmentVariable("SIINTERFACE_HSF_URL", JsUrl);
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "重庆市", InterfaceType = YbTypeEnums.nhChongQing };
            IybPublic._yyBm = "H50010300001";
            try
            {
                InterfaceMethod._runBase = null;
                new HisClass();
                job();
            }
            finally
            {
                foreach (var hook in hooks) hook.Key.SetValue(null, hook.Value);
                Environment.SetEnvironmentVariable("SIINTERFACE_HSF_URL", null);
                YbSetClass._ybSetModel = ybSet;
            }
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        // Person query (HisClass.QueryGrxx, as IhisClass calls it): the person dialog queries 1101 by
        // identity card through SiInterface_hsf.dll and the chosen insurance row becomes the HIS's person.
        [Fact]
        public void Chongqing_PersonQueryByIdentityCardGivesThePerson()
        {
            ZnHisInterface.SfClass.GrxxModel grxx = null;
            Chongqing(() => Answering(() => grxx = new HisClass().QueryGrxx(), f =>
            {
                if (!(f is Frm人员信息查询)) return false;
                f.BeginInvoke(new Action(() =>
                {
                    Field<ComboBox>(f, "C就医凭证").Text = "02.身份证件";
                    Field<TextBox>(f, "Tmdtrt_cert_no").Text = "500101199003031234";
                    Field<TextBox>(f, "t姓名").Text = "王五";
                    Invoke(f, "B查询_Click");
                    Invoke(f, "B确定_Click");
                }));
                return true;
            }));
            Assert.NotNull(grxx);
            Assert.Equal("王五", grxx.xm);
            Assert.Equal("500101199003031234", grxx.sfzh);
            Assert.False(string.IsNullOrEmpty(grxx.ylzh));
        }

        // A centre that cannot be reached: the library answers infcode -1, InterfacClass shows the
        // message and the job reports failure.
        [Fact]
        public void Chongqing_UnreachableCentreIsReportedAndTheJobFails()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            bool ok = true;
            var card = new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = "500101199003031234", psn_name = "王五" };
            var shown = new List<string>();
            Chongqing(() =>
            {
                Environment.SetEnvironmentVariable("SIINTERFACE_HSF_URL", "http://127.0.0.1:" + port + "/fsi/api/callService");
                shown = Answering(() => ok = InterfaceMethod.I1101(card, out _), f => false);
            });
            Assert.False(ok);
            Assert.Contains(shown, t => t.Contains("【医保后台（-1）】") && t.Contains("无法连接医保中心"));
        }
    }
}
