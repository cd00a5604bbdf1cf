/*
 * Drives the kiosk forms of a FrmMain directly. It calls their private click and timer handlers by
 * reflection, reads their private fields, and checks the rows they write to YY_GHB and CF_CFMXBX
 * in the seed database. WithReceipt turns the sy_set print switch on around a job and returns the
 * text its report wrote to prt_out, so receipts can be checked without a printer. Each test undoes
 * its own writes (the registration row, the cf_fk flags, the settings row), so the shared seed
 * stays as the other tests expect it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZnCpzzjGlxt;
using ZnCpzzjGlxt.MyFrm;
using ZnDatabaseConnection;

namespace ZnHis.Tests
{
    /// <summary>The kiosk tests write YY_GHB and CF_CFMXBX rows other tests read: they run alone.</summary>
    [CollectionDefinition("Kiosk", DisableParallelization = true)]
    public class KioskCollection
    {
    }

    /// <summary>The self-service kiosk (006): registration, paying bills, settings and card entry, on the seed data.</summary>
    [Collection("Kiosk")]
    public class KioskTests
    {
        /// <summary>
        /// Every count, query and cleanup in these tests goes through this one SQL helper.
        /// </summary>
        private readonly RunSqlCommon _run = new RunSqlCommon();

        /// <summary>
        /// Runs a private instance handler by name, so the test takes the same path as a user's
        /// click. Only the runtime type is searched, so a misspelt name gives a null MethodInfo,
        /// and Invoke then fails.
        /// </summary>
        private static void Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);

        /// <summary>
        /// Walks from the runtime type through each base type, because GetField does not return
        /// private fields declared on a base class.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(target);
            }
            // Reached only when no type in the chain declares the field.
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// The patient row that the kiosk forms take in their constructors, looked up by card
        /// number.
        /// </summary>
        private DataRow Patient(string hyh) => znproc.MyClass.CfPublic.GetHySfz(hyh, null, false);

        private int Count(string sql, string hyh) =>
            _run.GetDataTableSql(sql, "t", new Dictionary<string, object> { { "@hyh", hyh } }).Rows.Count;

        /// <summary>Runs the job with sy_set 自助机是否打印单据 = 是 and returns the receipt the report prints (no printer: prt_out).</summary>
        private string WithReceipt(string report, Action job)
        {
            string file = System.IO.Path.Combine(Application.StartupPath, "prt_out", report + ".txt");
            // Removing the old file first means a receipt left by an earlier run cannot satisfy
            // the assertion.
            System.IO.File.Delete(file);
            _run.ExecuteNonQuery("update sy_set set STRVALUE1='是' where ITEMNAME='自助机是否打印单据'");
            // Without clearing the cached table, the job would still read the old 否 value and
            // print nothing.
            ZnCommon.ClassSySet.SySetClass._dtSySet = null;   // sy_set is read once: read it anew
            try
            {
                job();
            }
            finally
            {
                // Runs even when the job throws, so later tests never print receipts.
                _run.ExecuteNonQuery("update sy_set set STRVALUE1='否' where ITEMNAME='自助机是否打印单据'");
                ZnCommon.ClassSySet.SySetClass._dtSySet = null;
            }
            // An empty string when the report wrote nothing, so Assert.Contains then fails on the
            // receipt check.
            return System.IO.File.Exists(file) ? System.IO.File.ReadAllText(file) : "";
        }

        [Fact]
        public void Registration_WritesTheGhbRowForTheChosenDoctor()
        {
            const string mine = "select * from YY_GHB where gh_kh=@hyh and GH_FFLX='现金'";
            // Today's registrations for 内科 李明 before the job. The dummy "-" only makes the
            // @hyh<>'' clause true.
            int before = Count("select ID from YY_GHB where gh_ghkb='内科' and gh_ghjs='李明' and gh_ghrq>=CURDATE() and @hyh<>''", "-");
            string receipt = WithReceipt("prtGhd4", () =>
            {
                using (var main = new FrmMain())
                using (var frm = new FrmMzgh(Patient("K0002"), main))
                {
                    main._isGhsf = false;
                    frm.Show();
                    // The form must already be shown, since the handler runs as if its OK button
                    // were clicked.
                    Call(frm, "Bok_Click", frm, EventArgs.Empty);
                }
            });
            DataTable dt = _run.GetDataTableSql(mine, "YY_GHB", new Dictionary<string, object> { { "@hyh", "K0002" } });
            // Deleted before the asserts, so a failing assert still leaves no cash registration
            // behind.
            _run.ExecuteNonQuery("delete from YY_GHB where gh_kh='K0002' and GH_FFLX='现金'");
            Assert.Single(dt.Rows);
            Assert.Equal("李四", dt.Rows[0]["gh_xm"]);
            Assert.Equal("内科", dt.Rows[0]["gh_ghkb"]);
            Assert.Equal("李明", dt.Rows[0]["gh_ghjs"]);
            Assert.Equal(5m, Convert.ToDecimal(dt.Rows[0]["gh_ghf"]));
            // The queue number follows the doctor's registrations of the day (seed: 内科 李明 has two today).
            Assert.Equal(Convert.ToInt32(dt.Rows[0]["qdxh"]), Convert.ToInt32(dt.Rows[0]["xh"]));
            // With two seeded registrations today, before is 2 and the new row's xh and qdxh must
            // both be 3.
            Assert.Equal(before + 1, Convert.ToInt32(dt.Rows[0]["xh"]));
            Assert.Contains("李四", receipt);
        }

        [Fact]
        public void Paying_MarksTheBillsPaidOnlyOnceThePaymentIsPaid()
        {
            const string unpaid = "select ID from CF_CFMXBX where CF_HYH=@hyh and (cf_fk=0 or cf_fk is null)";
            // Both bills start unpaid, whatever an earlier run left behind.
            _run.ExecuteNonQuery("update CF_CFMXBX set cf_fk=0, CF_FKFS=null where CF_HYH='K0001'");
            DataTable bills = znproc.ClassYf.YkQueryClass.GetData("K0001", null);
            Assert.Equal(2, bills.Rows.Count);
            using (var main = new FrmMain())
            using (var frm = new FrmCxjf(Patient("K0001"), bills, main))
            {
                frm.Show();
                // This choice is what makes the settled rows carry CF_FKFS='微信' at the end.
                Field<RadioButton>(frm, "RadZfwx").Checked = true;
                Call(frm, "Bok_Click", frm, EventArgs.Empty);
                // The trade number of the pending mobile payment, read from the field as it is
                // named.
                string tradeNo = Field<string>(frm, "_outTtradeNo");
                Assert.False(string.IsNullOrEmpty(tradeNo));

                // A poll before the payment is paid must leave both bills unpaid.
                Call(frm, "timer1_Tick", frm, EventArgs.Empty);
                Assert.Equal(2, Count(unpaid, "K0001"));

                ZnPayment.MobilePayment.PaymentClass.SetPaid(tradeNo);
                // Only the tick after SetPaid settles the bills and prints, so only that tick runs
                // inside WithReceipt.
                Assert.Contains("张三", WithReceipt("prt_Cf_cfqxqthj4", () => Call(frm, "timer1_Tick", frm, EventArgs.Empty)));
            }
            Assert.Equal(0, Count(unpaid, "K0001"));
            Assert.Equal(2, Count("select ID from CF_CFMXBX where CF_HYH=@hyh and cf_fk=1 and CF_FKFS='微信'", "K0001"));
            _run.ExecuteNonQuery("update CF_CFMXBX set cf_fk=0, CF_FKFS=null where CF_HYH='K0001'");
        }

        [Fact]
        public void Settings_TitleAndTipReachTheMainWindow()
        {
            using (var main = new FrmMain())
            using (var frmSet = new FrmSet { _frmParent = main })
            {
                string sy3;
                string[] tb, ts;
                // A copy of the settings row's values before the edits, written back at the end of
                // the test.
                object[] saved = main.GetSySetCpzzj(out sy3, out tb, out ts).ItemArray;
                frmSet.Show();
                Field<Control>(frmSet, "T门诊挂号").Text = "收费";
                Field<Control>(frmSet, "Tb内容").Text = "测试医院自助机";
                Field<CheckBox>(frmSet, "Tb粗体").Checked = true;
                Field<Control>(frmSet, "Ts内容").Text = "请带好就诊卡";
                // Save ends with a message box: a timer on this thread closes it as a user would.
                bool answered = false;
                // A Windows Forms timer ticks on this thread's message loop, which the save's
                // modal message box keeps pumping, so the tick can close the box while Bsave_Click
                // is blocked.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // OpenForms is copied first because closing a form changes the collection
                    // while it is being read.
                    foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                        if (f != frmSet && f != main) { answered = true; f.Close(); }
                };
                timer.Start();
                Call(frmSet, "Bsave_Click", frmSet, EventArgs.Empty);
                timer.Stop();
                Assert.True(answered);
                Assert.Equal("测试医院自助机", main.L标题.Text);
                Assert.True(main.L标题.Font.Bold);
                Assert.Equal("请带好就诊卡", main.L提示.Text);
                // Setting T门诊挂号 to 收费 is what turns _isGhsf on in the main window.
                Assert.True(main._isGhsf);

                DataRow dr = main.GetSySetCpzzj(out sy3, out tb, out ts);
                Assert.Equal("测试医院自助机", tb[0]);
                // Puts the saved values back and writes them, so the title and tip do not leak
                // into other tests.
                dr.ItemArray = saved;
                _run.RunDataEdit(dr);
            }
        }

        [Fact]
        public void CardEntry_ClosesAfterNinetySecondsWithoutAPatient()
        {
            using (var main = new FrmMain())
            {
                main.Show();
                // Not in a using block, because the timeout may close and dispose the form itself.
                var frm = new FrmSk(main, "挂号");
                frm.Show(main);
                // Each call stands for one tick. After 89 ticks the form is still open; the 90th
                // closes it without an OK result.
                for (int i = 0; i < 89; i++) Call(frm, "timer2_Tick", frm, EventArgs.Empty);
                Assert.True(frm.Visible);
                Call(frm, "timer2_Tick", frm, EventArgs.Empty);
                Assert.True(frm.IsDisposed || !frm.Visible);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                // The closed form must also have left the main window's owned forms.
                Assert.Empty(main.OwnedForms);
            }
        }
    }
}
