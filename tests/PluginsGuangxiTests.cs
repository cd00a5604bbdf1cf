/*
 * Drives the Guangxi insurance plug-in's forms and classes end to end against a local HTTP centre
 * and the seeded inpatient GX018001. xUnit builds a new instance for each test, so the constructor
 * and Dispose wrap every test. The constructor starts the centre on a free port, points HisClass
 * at it, swaps the message-box delegate for one that records texts, and clears the patient's
 * settlement state. Dispose undoes each of these. Tests that open dialogs run inside Closing, and
 * database rows are re-read through Main or PatientRow after each step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using GuangxiCentre;
using Ipublic.Izy;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnybInterface.MainClass;
using ZnybIybGuangXi.MyClass;
using ZnybIybGuangXi.MyFrm;
using znproc.MyClass;

namespace ZnHis.Tests
{
    /// <summary>
    /// Insurance plug-in 018 (Guangxi, ZnybIybGuangXi) on the local MariaDB: loaded by the main window's
    /// mechanism, its jobs through its own classes against the insurer's stand-in (stubs/GuangxiCentre).
    /// </summary>
    public class PluginsGuangxiTests : IDisposable
    {
        /// <summary>
        /// Private instance members are reached by reflection because the forms' handlers and lists
        /// are not public.
        /// </summary>
        private const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        private readonly CentreServer _centre;
        /// <summary>
        /// The same path is handed to the centre as CardFile, so rewriting this file changes the
        /// card the centre reports.
        /// </summary>
        private readonly string _card = Path.GetTempFileName();
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// Captured before the constructor replaces ZnGeneral.MessageBoxShow, so Dispose can put
        /// the original back.
        /// </summary>
        private readonly Func<string, MessageBoxButtons, DialogResult> _messageBoxShow = ZnGeneral.MessageBoxShow;
        /// <summary>The region the tests before these left (read without loading it), put back afterwards.</summary>
        private static readonly FieldInfo YbSetField = typeof(YbSetClass).GetField("ybSetModel", BindingFlags.NonPublic | BindingFlags.Static);
        /// <summary>
        /// Reads the raw static field rather than the _ybSetModel member, so the earlier value is
        /// kept as it stands and restored in Dispose.
        /// </summary>
        private readonly object _ybSetModel = YbSetField.GetValue(null);

        public PluginsGuangxiTests()
        {
            // Binding to port 0 lets the OS pick a free port; the listener is stopped at once so
            // the centre can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _centre = new CentreServer($"http://127.0.0.1:{port}/") { CardFile = _card };
            _centre.Start();
            HisClass._url = $"http://127.0.0.1:{port}/";
            File.WriteAllText(_card, "GX0001|450103198204040046|韦宁|2|1001|310");
            ZnGeneral.MessageBoxShow = (text, buttons) => { _messages.Add(text); return DialogResult.OK; };
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "广西壮族自治区", InterfaceType = YbTypeEnums.ybGuangXi };
            // Removing the insurance main row and nulling the settlement columns lets every test
            // start from a patient who is not admitted or settled.
            _runSql.ExecuteNonQuery("DELETE FROM GZ_YBMAIN WHERE ZY_ZYH = 'GX018001'");
            _runSql.ExecuteNonQuery("UPDATE zy_fzxxb SET GZZFY = NULL, fhbzje = NULL, cf_ybjz = NULL, CF_GRJF = NULL WHERE zy_zyh = 'GX018001'");
        }

        public void Dispose()
        {
            _centre.Stop();
            HisClass._url = null;
            ZnGeneral.MessageBoxShow = _messageBoxShow;
            YbSetField.SetValue(null, _ybSetModel);
            File.Delete(_card);
        }

        /// <summary>Runs the job while a timer answers OK to every window it opens (message boxes, lists).</summary>
        private static void Closing(Action job)
        {
            // Forms already open before the job are snapshotted so the timer closes only the
            // windows the job opens.
            var before = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new Timer { Interval = 100 })
            {
                // A WinForms Timer ticks on the UI thread, which a modal dialog keeps pumping, so
                // this handler can close dialogs while job() is still blocked inside them.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                    {
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    }
                };
                timer.Start();
                job();
            }
        }

        /// <summary>The seeded inpatient's row of the settlement list, as 住院结算管理 loads it.</summary>
        private static DataRow PatientRow(Frm5_1住院医保结算管理 frm)
        {
            // The handler is looked up on the base form type, because GetMethod with NonPublic on
            // the derived type does not find private members declared in a base class.
            typeof(Frm_public住院医保结算管理系统).GetMethod("B刷新_Click", Own).Invoke(frm, new object[] { null, EventArgs.Empty });
            var dt = (DataTable)typeof(Frm_public住院医保结算管理系统).GetField("_dtZyxx", Own).GetValue(frm);
            // Single throws if the seeded row is missing or duplicated, so a broken seed fails
            // here instead of later.
            return dt.Select("ZY_ZYH = 'GX018001'").Single();
        }

        /// <summary>
        /// SingleOrDefault gives null when no main row exists, which the cancellation test relies
        /// on after ZyDjDel.
        /// </summary>
        private DataRow Main() => _runSql.GetDataTableSql("SELECT * FROM GZ_YBMAIN WHERE ZY_ZYH = 'GX018001'", "GZ_YBMAIN").Rows.Cast<DataRow>().SingleOrDefault();

        /// <summary>Admits the seeded inpatient and uploads its fee lines through 费用上传 (Frm6_3).</summary>
        private DataRow AdmitWithFees(Frm5_1住院医保结算管理 frm)
        {
            DataRow dr = PatientRow(frm);
            Assert.True(frm.Admission(dr));
            var upload = new Frm6_3住院费用上传(dr);
            Closing(() =>
            {
                // The form is never shown, so its Load event does not fire by itself; it is
                // invoked by hand before the upload button's handler.
                upload.GetType().GetMethod("Frm7_1住院费用上传_Load", Own).Invoke(upload, new object[] { null, EventArgs.Empty });
                upload.GetType().GetMethod("B未上传费用上传_Click", Own).Invoke(upload, new object[] { null, EventArgs.Empty });
            });
            upload.Dispose();
            return dr;
        }

        [Fact]
        public void GuangxiMenuIsLoadedIntoTheMainWindow()
        {
            using (var strip = new ToolStrip())
            using (var dockPanel = new DockPanel())
            {
                var tsddb = new ToolStripDropDownButton("医保接口");
                strip.Items.Add(tsddb);
                // An empty form array and a fresh DockPanel are passed, so only the plug-in's own
                // menu entries appear in the dropdown.
                LoadMenu.LoadYbMenu(tsddb, new Form[0], dockPanel);
                string[] items = tsddb.DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text).ToArray();
                Assert.Equal("住院结算管理", items[0]);
                Assert.Contains("参保人员信息查询", items);
                Assert.Contains("三大目录下载", items);
                Assert.Equal("广西DRGs接口上报", items.Last());
            }
        }

        [Fact]
        public void GuangxiPersonQueryReadsTheCardInTheReader()
        {
            DataRow dr = new MyClass().MyReadCred();
            Assert.Equal("GX0001", dr["aac001"]);
            Assert.Contains(_messages, m => m.Contains("韦宁"));
            // With the card file empty, the centre has no card to return, so MyReadCred gives null
            // and the failure text is recorded.
            File.WriteAllText(_card, "");
            Assert.Null(new MyClass().MyReadCred());
            Assert.Contains(_messages, m => m.Contains("S0001失败") && m.Contains("无卡"));
        }

        [Fact]
        public void GuangxiCatalogueDownloadFillsTheLocalColumns()
        {
            // The impossible condition returns no rows but keeps GZ_YBXM's columns, so the
            // catalogue load fills a table with the local schema.
            DataTable dt = _runSql.GetDataTableSql("SELECT * FROM GZ_YBXM WHERE 1 = 2", "GZ_YBXM");
            new MyClass().LoadInsuranceCatalog(ref dt);
            DataRow drug = dt.Select("YKA002 = 'X-A01AA-Z001'").Single();
            Assert.Equal("阿莫西林胶囊", drug["YKA003"]);
            Assert.Equal("1", drug["YKA001"]);
            Assert.Equal("盒", drug["AKA070"]);
            Assert.Equal(3, dt.Rows.Count);
        }

        [Fact]
        public void GuangxiAdmissionIsRecordedOnce()
        {
            var frm = new Frm5_1住院医保结算管理();
            DataRow dr = PatientRow(frm);
            Assert.True(frm.Admission(dr));
            DataRow main = Main();
            Assert.StartsWith("ZY", main["PRM_AKC190"].ToString());
            Assert.Equal("GX0001", main["PRM_AAC001"]);
            // Admission writes the insurer's stay number back into the caller's row as well as
            // into GZ_YBMAIN.
            Assert.Equal(main["PRM_AKC190"], dr["PRM_AKC190"]);
            // The insurer refuses a second admission of the same stay.
            Assert.False(frm.Admission(dr));
            Assert.Contains(_messages, m => m.Contains("已办理入院登记"));
            frm.Dispose();
        }

        [Fact]
        public void GuangxiFeesAreUploadedAndSettledAfterDischarge()
        {
            var frm = new Frm5_1住院医保结算管理();
            DataRow dr = AdmitWithFees(frm);
            Assert.Contains("住院明细上传成功!", _messages);
            // No settlement before the discharge.
            Assert.False(frm.Settle(dr));
            Assert.Contains(_messages, m => m.Contains("未办理出院"));
            Assert.True(frm.Discharge(dr));
            Assert.True(frm.Settle(dr));
            // 800.00 of fees: the fund pays 80% above 300.00.
            DataRow fzxx = _runSql.GetDataTableSql("SELECT * FROM zy_fzxxb WHERE zy_zyh = 'GX018001'", "zy_fzxxb").Rows[0];
            // Traced: 800.00 minus 300.00 leaves 500.00, of which 80% is 400.00 for the fund, and
            // 800.00 − 400.00 leaves 400.00 for the patient.
            Assert.Equal(400m, Convert.ToDecimal(fzxx["cf_ybjz"]));
            Assert.Equal(400m, Convert.ToDecimal(fzxx["CF_GRJF"]));
            Assert.StartsWith("JS", Main()["PRM_YKA103"].ToString());
            // 医保结算信息查询 lists it with its total.
            DataRow listed = new Frm8_3医保结算信息查询("j").Query().Select($"人员医疗结算事件id = '{Main()["PRM_YKA103"]}'").Single();
            Assert.Equal("800.00", listed["医疗费总额"]);
            frm.Dispose();
        }

        [Fact]
        public void GuangxiDoctorsAreUploadedAndRevoked()
        {
            var frm = new Frm科室医生上传("y");
            Assert.True(frm.Upload());
            DataTable dt = frm.Query();
            Assert.Contains(dt.Rows.Cast<DataRow>(), r => (string)r["姓名"] == "李明");
            var myClass = new MyClass();
            Assert.True(myClass.RevokeDoctors(dt));
            // Query re-reads the insurer's list, so an empty result shows the revoke took effect
            // there.
            Assert.Empty(frm.Query().Rows);
            // A doctor the insurer no longer holds cannot be revoked again.
            Assert.False(myClass.RevokeDoctors(dt));
            frm.Dispose();
        }

        [Fact]
        public void GuangxiSettlementAndAdmissionAreCancelled()
        {
            var frm = new Frm5_1住院医保结算管理();
            DataRow dr = AdmitWithFees(frm);
            var myClass = new MyClass();
            Assert.True(frm.Discharge(dr));
            Assert.True(frm.Settle(dr));
            // The steps are undone in reverse order: settlement refund first, then ZyCyDel, then
            // fee details, then the admission itself.
            Assert.True(myClass.RefundInpatientSettlement(dr));
            // The refund clears the stored settlement id and resets the fund amount to zero.
            Assert.Equal("", Main()["PRM_YKA103"].ToString());
            Assert.Equal(0m, Convert.ToDecimal(_runSql.ExecuteScalar("SELECT cf_ybjz FROM zy_fzxxb WHERE zy_zyh = 'GX018001'")));
            Assert.True(myClass.ZyCyDel(dr));
            // A stay with fees on the insurer's side cannot be cancelled until they are voided.
            Assert.False(myClass.ZyDjDel(dr));
            Assert.True(myClass.DeleteInpatientDetails(dr));
            Assert.True(myClass.ZyDjDel(dr));
            // Once ZyDjDel succeeds, the GZ_YBMAIN row is gone, so Main returns null.
            Assert.Null(Main());
            frm.Dispose();
        }

        [Fact]
        public void GuangxiCodeMatchingIsUploadedAndListed()
        {
            var frm = new Frm医保项目对码上传("GZ_YBXM", new FkfssetClass("ybGuangXi"));
            // Upload runs under Closing because it opens windows that would otherwise block the
            // test.
            Closing(() => frm.Upload());
            DataTable dt = new MyClass().QueryDrugCatalog();
            DataRow mapped = dt.Select("医疗机构项目编码 = 'YP018001'").Single();
            Assert.Equal("X-A01AA-Z001", mapped["社保三大目录统一编码"]);
            frm.Dispose();
        }

        [Fact]
        public void GuangxiCaseRecordIsReportedForDrgs()
        {
            string sr = "", reply = "";
            bool reported = false;
            Closing(() => reported = MedicalRecordUploader.RunZG5001("GX018002", out sr, out reply));
            // The recorded messages are joined into the failure text so a failing report shows
            // what the plug-in complained about.
            Assert.True(reported, string.Join("\n", _messages));
            // The case front page gave every caption (a missing one prompts) and its diagnoses went out.
            Assert.Empty(_messages);
            Assert.Contains("\"diagnosisCode2\":\"I10.x00\"", sr);
            Assert.Contains("\"dischargeOrder\":\"注意休息，一周后复诊\"", sr);
            // The attached record with the fee totals and the operation list go out too.
            Assert.Contains("\"totalAmount\":320.0000", sr);
            Assert.Contains("\"operationName\":\"纤维支气管镜检查\"", sr);
            // The second call reuses sr and reply, so the following assertion checks only this
            // call's reply.
            Closing(() => reported = MedicalRecordUploader.RunZG5002("GX018002", out sr, out reply));
            Assert.True(reported);
            Assert.Contains("<reported>1</reported>", reply);
        }

        [Fact]
        public void GuangxiChronicExpertIsFiledAndWithdrawn()
        {
            // Clearing ZJBH first puts the expert back in the unfiled state whatever an earlier
            // run left.
            _runSql.ExecuteNonQuery("UPDATE GX_MZMXBZJ SET ZJBH = '' WHERE ZJHM = '450103197001010011'");
            var frm = new Frm门诊慢性病专家信息浏览();
            // The lambda re-selects from frm._dt on every call, so each assertion sees the row as
            // Add or Delete last left it.
            Func<DataRow> expert = () => frm._dt.Select("ZJHM = '450103197001010011'").Single();
            Assert.True(frm.Add(expert()));
            Assert.StartsWith("BA", expert()["ZJBH"].ToString());
            // A second Add of an expert who already has a filing number is refused.
            Assert.False(frm.Add(expert()));
            Assert.True(frm.Delete(expert()));
            Assert.Equal("", expert()["ZJBH"].ToString());
            frm.Dispose();
        }
    }
}
