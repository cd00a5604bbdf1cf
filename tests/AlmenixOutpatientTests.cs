/*
 * Runs the outpatient settlement through GuoJiaHisInterface.AlmenixMzjs and answers the Frm门诊前台结算
 * window that the call opens. Prescription and Fees build the two tables the clinic screen passes
 * in, holding one fee line of 30, so the settled total can be checked in GJ_JS. The test changes
 * the static flags PublicModel.isYbQx and IhisClass._isZsjs. A finally restores both flags and
 * deletes M9001's GJ_JS and GJ_JZ rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyForm;
using Xunit;
using ZnCommon.ZnClass;
using ZnHisInterface;

namespace ZnHis.Tests
{
    public partial class AlmenixScreensTests
    {
        /// <summary>The prescription header and its fee lines as the clinic charge screen hands them on.</summary>
        private static DataTable Prescription(string cfh)
        {
            var dt = new DataTable("CF_CFMXBX");
            foreach (string c in new[] { "CF_CFH", "cf_xm", "CF_XB", "CF_NL", "cf_ks", "cf_ys", "cf_dh", "CF_CBZD", "fph", "CF_CFRQ", "cf_ts", "mdtrt_id", "setl_id", "BZ" })
                dt.Columns.Add(c);
            // Eleven values fill fourteen columns, so mdtrt_id, setl_id and BZ start empty. The
            // settlement writes setl_id into this row, which the test reads afterwards.
            dt.Rows.Add(cfh, "李四", "男", "41", "内科", "张医生", "13800000000", "I10.x00|原发性高血压", "", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "3");
            return dt;
        }

        /// <summary>One fee line of 30 with the columns of the outpatient prescription detail.</summary>
        private static DataTable Fees(string feedetlSn)
        {
            var fees = new DataTable("cf_cfqx");
            foreach (string c in new[] { "XMBM", "XY_YM", "XY_GG", "XY_DW", "LX", "feedetl_sn", "ypzsm", "XY_ZJL", "XY_SJ", "XY_DJL", "ZY_CS", "ZY_LX", "xy_xdwl", "XY_JX", "ZY_ZXSJ" })
                fees.Columns.Add(c);
            // XY_SE is the only typed column, decimal, holding the line amount; all other columns
            // hold text.
            fees.Columns.Add("XY_SE", typeof(decimal));
            // Price XY_SJ 30 times quantity 1 gives the 30 that GJ_JS's medfee_sumamt must equal.
            fees.Rows.Add("ZL024002", "血常规", "", "次", "", feedetlSn, "", "1", "30", "1", "1", "", "1", "", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 30m);
            return fees;
        }

        [Fact]
        public void OutpatientScreen_SettlesOnlyBehindTheDealerCheck()
        {
            var fees = Fees("M9001-1");
            DataRow cf = Prescription("M9001").Rows[0];
            bool registered = ZnCurrentClass.PublicModel.isYbQx, clinic = IhisClass._isZsjs;
            // A registered install has passed the dealer check; the screen starts behind it.
            ZnCurrentClass.PublicModel.isYbQx = true;
            IhisClass._isZsjs = true;
            InterfaceMethod._runJs = AlmenixPublic.RunJs;
            try
            {
                var card = new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = "110101198104044321", psn_name = "李四" };
                // Replaces the card read: it asks the centre (1101) for the person by certificate
                // number and takes the first insurance record as insuinfoModel.
                InterfaceMethod.FuncQueryRyxx query = () =>
                {
                    InterfaceMethod.I1101(card, out I1101Model m);
                    return new RyxxModel { baseinfo = m.baseinfo, insuinfo = m.insuinfo, insuinfoModel = m.insuinfo[0], cardecinfo = card };
                };
                bool settled = false;
                decimal bxje = 0;
                // The window's clicks are posted with BeginInvoke. The answer then returns, and
                // the timer stays free to answer the message boxes each click raises, such as the
                // 正式结算成功 box.
                var shown = Answering(() => settled = new GuoJiaHisInterface().AlmenixMzjs(cf, fees, out bxje, query), f =>
                {
                    if (!(f is Frm门诊前台结算)) return false;
                    f.BeginInvoke(new Action(() => { Invoke(f, "B人员刷卡_Click"); Invoke(f, "B门诊结算_Click"); f.Close(); }));
                    return true;
                });
                Assert.Contains(shown, t => t.Contains("正式结算成功"));
                Assert.True(settled);
                Assert.StartsWith("JS", cf["setl_id"].ToString());
                DataRow js = _runSql.GetDataTableSql("select * from GJ_JS where ipt_otp_no='M9001'", "GJ_JS").Rows.Cast<DataRow>().Single();
                Assert.Equal(30m, Convert.ToDecimal(js["medfee_sumamt"]));
                // bxje, returned through out, equals what the fund and the personal account paid
                // together.
                Assert.Equal(Convert.ToDecimal(js["fund_pay_sumamt"]) + Convert.ToDecimal(js["acct_pay"]), bxje);

                // Without the registration the screen closes in its Load before any card is read (Mono's
                // ShowDialog then throws ObjectDisposedException where Windows returns).
                ZnCurrentClass.PublicModel.isYbQx = false;
                settled = false;
                // Record.Exception stops an exception from ShowDialog on the already closed window
                // from failing the test. Answering false gives every window that appears an OK.
                shown = Answering(() => Record.Exception(() => settled = new GuoJiaHisInterface().AlmenixMzjs(Prescription("M9002").Rows[0], fees, out bxje, query)), f => false);
                Assert.False(settled);
                Assert.Contains(shown, t => t.Contains("经销商医保注册码已过期"));
            }
            finally
            {
                // Both flags are static, so leaving them changed would alter every later test in
                // the process.
                ZnCurrentClass.PublicModel.isYbQx = registered;
                IhisClass._isZsjs = clinic;
                _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='M9001'");
                _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='M9001'");
            }
        }
    }
}
