/*
 * Drives the inpatient settlement screen Frm国家医保住院结算管理 through a whole stay of Z0002. It invokes
 * the screen's button handlers, and Answering clicks through the dialog each handler opens. After
 * each step it checks what reached GJ_JZ, GJ_JS and gj_fymxZy. The steps depend on one another in
 * this order: admission gives the mdtrt_id, upload gives the priced lines, settlement gives the
 * setl_id, and the cancellations undo these in reverse. Further tests cover the fee upload of a
 * stay without fees, the 河北省 detail reconciliation and the reconciliation totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyForm;
using Almenix.MyFrm对账_清单_月结;
using Xunit;

namespace ZnHis.Tests
{
    /// <summary>
    /// The jobs of the screens that open through GuoJiaHisInterface: the inpatient settlement screen and
    /// the reconciliation totals.
    /// </summary>
    public partial class AlmenixScreensTests
    {
        [Fact]
        public void InpatientScreen_AdmitDischargeSettleAndCancel()
        {
            // zy_cfq is cleared first because its rows are found through zy_fzxxb's ID, and the
            // next deletes remove those zy_fzxxb rows.
            _runSql.ExecuteNonQuery("delete from zy_cfq where glid in (select ID from zy_fzxxb where zy_zyh='Z0002')");
            _runSql.ExecuteNonQuery("delete from gj_fymxZy where DJH='Z0002'");
            _runSql.ExecuteNonQuery("delete from zy_fzxxb where zy_zyh='Z0002'");
            _runSql.ExecuteNonQuery("delete from tb_blfzxx1 where XX_ZYH='Z0002'");
            _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='Z0002'");
            _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='Z0002'");
            // The screen lists the inpatients of the payment kinds set for the configured interface (CF_FKFSSET).
            DataTable fkfs = _runSql.GetDataTableSql("select MC from CF_FKFSSET where YBJK='" + ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType + "'", "CF_FKFSSET");
            // The stay takes the first payment kind configured for the interface, or an empty one
            // when none is set.
            _runSql.ExecuteNonQuery("insert into zy_fzxxb (zy_zyh, XX_YLZH, ZY_YYJE, XX_CYRQ, ybbs, cf_fkfs) values ('Z0002', 'P61010000002', 200, NOW(), 0, '" + (fkfs.Rows.Count > 0 ? fkfs.Rows[0][0] : "") + "')");
            _runSql.ExecuteNonQuery("insert into tb_blfzxx1 (XX_ZYH, XX_XM, XX_SFZ, XX_RYKB, XX_RYZD, XX_MJZZD) values ('Z0002', '李四', '610102198002020022', '内科', 'I10.x00', '原发性高血压')");
            // Two fee lines of items mapped to the insurance catalogue (seed YP_YPXXB).
            _runSql.ExecuteNonQuery("insert into zy_cfq (glid, XMBM, XY_YM, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ) select ID, 'YP024001', '阿莫西林胶囊', 25, 4, 100, NOW() from zy_fzxxb where zy_zyh='Z0002' " +
                "union all select ID, 'ZL024002', '血常规', 100, 1, 100, NOW() from zy_fzxxb where zy_zyh='Z0002'");
            _runSql.ExecuteNonQuery("delete from tb_blfzxx2 where UPID='Z0002'");
            // The diagnosis name and code are tab-separated in xx_cy11, the same form the
            // settlement list test uses.
            _runSql.ExecuteNonQuery("insert into tb_blfzxx2 (UPID, xx_cy11) values ('Z0002', '原发性高血压\tI10.x00\t1')");
            // _runJs must be registered before the screen's settlement jobs call the centre.
            InterfaceMethod._runJs = AlmenixPublic.RunJs;
            var screen = new Frm国家医保住院结算管理();
            Invoke(screen, "B刷新_Click");
            // _bsZyxx lists the inpatients. row is the DataRow behind its current position, and
            // the screen writes mdtrt_id and setl_id back into it, so later asserts read row
            // instead of querying again.
            var bs = (BindingSource)typeof(Frm国家医保住院结算管理).GetField("_bsZyxx", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
            // Find returns -1 when Z0002 is not listed. This check guards the Position assignment
            // below.
            Assert.NotEqual(-1, bs.Find("zy_zyh", "Z0002"));
            bs.Position = bs.Find("zy_zyh", "Z0002");
            var row = ((DataRowView)bs.Current).Row;

            // 入院办理: the screen opens the admission dialog, which registers the visit.
            var shown = Answering(() => Invoke(screen, "B入院办理_Click"), f =>
            {
                if (!(f is Frm业务1_住院入院办理)) return false;
                // The click is posted, not called, because the 办理 click shows its own message box
                // and the timer must be free to answer it.
                f.BeginInvoke(new Action(() => Invoke(f, "B办理_Click")));
                return true;
            });
            Assert.Contains(shown, t => t.Contains("入院办理成功"));
            string mdtrtId = row["mdtrt_id"].ToString();
            // The centre's visit id starts with ZY. The admission writes it into the listed row.
            Assert.StartsWith("ZY", mdtrtId);

            // 费用上传: the dialog sends the fee lines (2301, feedetl_sn the line's ID) and keeps what the centre priced.
            shown = Answering(() => Invoke(screen, "B费用上传_Click"), f =>
            {
                if (!(f is Frm业务2_住院费用上传)) return false;
                f.BeginInvoke(new Action(() => { Invoke(f, "B费用上传_Click"); f.Close(); }));
                return true;
            });
            Assert.Contains(shown, t => t.Contains("住院费用明细上传成功"));
            // The zy_cfq IDs of the stay, in ID order, joined with commas.
            string ids = string.Join(",", _runSql.GetDataTableSql("select ID from zy_cfq where glid=" + row["ID"] + " order by ID", "zy_cfq").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            DataTable fymx = _runSql.GetDataTableSql("select * from gj_fymxZy where mdtrt_id='" + mdtrtId + "' order by ID", "gj_fymxZy");
            // Each stored line's FEEDETL_SN is its zy_cfq ID, in the same order, so comparing the
            // joined lists checks both the count and the mapping.
            Assert.Equal(ids, string.Join(",", fymx.Rows.Cast<DataRow>().Select(r => r["FEEDETL_SN"].ToString())));
            // The centre priced both lines in full: 25×4 + 100×1 = 200.
            Assert.Equal(200m, fymx.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["INSCP_SCP_AMT"])));
            // Reopened, 费用上传 reads the kept lines back: the two lines, the centre's values and one 合计 row.
            object[] hj = null;
            // The condition is true only for the upload dialog, after posting the grid read; any
            // other window gets OK. BeginInvoke never returns null, so the && both posts the read
            // and answers true.
            Answering(() => Invoke(screen, "B费用上传_Click"), f => f is Frm业务2_住院费用上传 && f.BeginInvoke(new Action(() =>
            { var g = Field<ZnCommon.MyControl.MyC1FlexGrid>(f, "myC1FlexGrid1"); hj = new[] { g.Rows.Count, g[3, "INSCP_SCP_AMT"] }; f.Close(); })) != null);
            // Row 3 of the four is the 合计 row, and its INSCP_SCP_AMT is the 200 of both lines.
            Assert.Equal(new object[] { 4, 200m }, hj);

            // 出院办理: the discharge dialog sends the discharge diagnosis (2402) and saves the end time.
            shown = Answering(() => Invoke(screen, "B出院办理_Click"), f =>
            {
                if (!(f is Frm业务3_出院办理)) return false;
                f.BeginInvoke(new Action(() => Invoke(f, "B出院办理_Click")));
                return true;
            });
            Assert.Contains(shown, t => t.Contains("出院办理成功"));
            // The discharge is proved saved when GJ_JZ's endtime is no longer empty.
            Assert.NotEqual("", _runSql.GetDataTableSql("select endtime from GJ_JZ where ipt_otp_no='Z0002'", "GJ_JZ").Rows[0][0].ToString());
            // Every window gets OK here, including the cancellation's confirmation.
            Assert.Contains(Answering(() => Invoke(screen, "B取消出院办理_Click"), f => false), t => t.Contains("取消出院办理成功"));

            // 补偿结算: pre-settlement, then settlement, in the settlement dialog the screen opens.
            shown = Answering(() => Invoke(screen, "B补偿结算_Click"), f =>
            {
                if (!(f is Frm业务4_住院费用结算)) return false;
                // Pre-settlement and settlement run in one posted action, one after the other, and
                // the dialog closes only once both have finished.
                f.BeginInvoke(new Action(() => { Invoke(f, "B预结算_Click"); Invoke(f, "B正式结算_Click"); f.Close(); }));
                return true;
            });
            Assert.Contains(shown, t => t.Contains("住院预结算成功"));
            Assert.Contains(shown, t => t.Contains("住院正式结算成功"));
            DataRow js = _runSql.GetDataTableSql("select * from GJ_JS where ipt_otp_no='Z0002'", "GJ_JS").Rows.Cast<DataRow>().Single();
            Assert.StartsWith("JS", js["setl_id"].ToString());
            Assert.Equal(200m, Convert.ToDecimal(js["medfee_sumamt"]));
            // The screen writes the new setl_id back into the listed row, and the print and cancel
            // steps use that value.
            Assert.Equal(js["setl_id"].ToString(), row["setl_id"].ToString());
            // The settlement sheet's values: the centre's settlement (5203) and its priced fee lines (5204).
            var print = new PrintModel { psn_no = row["psn_no"].ToString(), mdtrt_id = mdtrtId, setl_id = row["setl_id"].ToString(), zyh = "Z0002" };
            // The header values come back as sheet and the priced fee lines as sheetRows. The two
            // rows are the two uploaded lines.
            Assert.True(new GuoJiaHisInterface().PrintJsdSetValue(ZnHisInterface.Enum.YwlxEnums.FY_GH, print, out var sheet, out DataTable sheetRows));
            Assert.Equal(Convert.ToDecimal(js["fund_pay_sumamt"]), Convert.ToDecimal(sheet["基金支付总额"]));
            Assert.Equal(2, sheetRows.Rows.Count);

            // 取消补偿结算: confirmed, cancelled at the centre (2305) and recorded locally.
            shown = Answering(() => Invoke(screen, "B取消补偿结算_Click"), f => false);
            Assert.Contains(shown, t => t.Contains("住院结算撤销成功"));
            DataTable dtJs = _runSql.GetDataTableSql("select * from GJ_JS where ipt_otp_no='Z0002' order by ID", "GJ_JS");
            // The reversal keeps the original row, now flagged 2, and adds a second row with the
            // amounts negated, so 200 becomes −200.
            Assert.Equal(2, dtJs.Rows.Count);
            Assert.Equal("2", dtJs.Rows[0]["refd_setl_flag"]);
            Assert.Equal(-200m, Convert.ToDecimal(dtJs.Rows[1]["medfee_sumamt"]));
            // The reversal clears the listed row's setl_id.
            Assert.Equal("", row["setl_id"].ToString());

            // 取消上传费用: cancelled at the centre (2302), the kept lines are deleted.
            Assert.Contains(Answering(() => Invoke(screen, "B取消上传费用_Click"), f => false), t => t.Contains("住院明细费用撤销成功"));
            // No line of the visit remains in gj_fymxZy after the centre's 2302.
            Assert.Equal(0, _runSql.GetDataTableSql("select * from gj_fymxZy where mdtrt_id='" + mdtrtId + "'", "gj_fymxZy").Rows.Count);
            screen.Dispose();
        }

        // 费用上传 opened for a stay that has no fee lines yet stores a total of 0 (the empty sum is no value).
        [Fact]
        public void FeeUpload_OfStayWithoutFees_StoresZeroTotal()
        {
            // Z0008 starts with 55 in both ZY_YYJE and GZZFY and has no zy_cfq lines. Reading 0
            // afterwards proves that 刷新 wrote the total rather than leaving it.
            _runSql.ExecuteNonQuery("delete from zy_cfq where glid in (select ID from zy_fzxxb where zy_zyh='Z0008')");
            _runSql.ExecuteNonQuery("delete from zy_fzxxb where zy_zyh='Z0008'");
            _runSql.ExecuteNonQuery("delete from tb_blfzxx1 where XX_ZYH='Z0008'");
            _runSql.ExecuteNonQuery("insert into zy_fzxxb (zy_zyh, XX_YLZH, ZY_YYJE, GZZFY, ybbs) values ('Z0008', 'P61010000008', 55, 55, 0)");
            _runSql.ExecuteNonQuery("insert into tb_blfzxx1 (XX_ZYH, XX_XM, XX_SFZ, XX_RYKB) values ('Z0008', '周八', '610102198008080038', '内科')");
            var upload = new Frm业务2_住院费用上传(Inpatient("Z0008"));
            try
            {
                // CloseDialogs closes any message the refresh shows, so an empty stay cannot hold
                // the test up.
                CloseDialogs(() => Invoke(upload, "B刷新_Click"));
                DataRow fz = _runSql.GetDataTableSql("select ZY_YYJE, GZZFY from zy_fzxxb where zy_zyh='Z0008'", "zy_fzxxb").Rows[0];
                Assert.Equal(new[] { 0m, 0m }, new[] { Convert.ToDecimal(fz["ZY_YYJE"]), Convert.ToDecimal(fz["GZZFY"]) });
            }
            finally
            {
                upload.Dispose();
                _runSql.ExecuteNonQuery("delete from tb_blfzxx1 where XX_ZYH='Z0008'");
                _runSql.ExecuteNonQuery("delete from zy_fzxxb where zy_zyh='Z0008'");
            }
        }

        // 河北省 明细对账 (3211/3212): a settlement only the centre has and one only the HIS has come back in two
        // difference files, and both are listed.
        [Fact]
        public void HebeiDetailReconciliation_ListsEveryDifferenceFile()
        {
            InterfaceMethod._runDownFile = AlmenixPublic.RunDownFile;
            // CJHB01 is settled for 20. dtQuery, the HIS side passed in, lists only HISONLY9, so
            // each side has one settlement the other lacks.
            SettledVisit("130302198101010015", "CJHB01", 20m);
            var dtQuery = new DataTable();
            foreach (string c in new[] { "psn_no", "medins_setl_id", "medfee_sumamt", "fund_pay_sumamt", "acct_pay", "refd_setl_flag", "medins_setl_id_cancel" })
                dtQuery.Columns.Add(c);
            dtQuery.Rows.Add("PHB9", "HISONLY9", "15", "10", "0", "0", "");
            // Stays null unless the reconciliation fills it through out.
            DataTable dtDzmx = null;
            try
            {
                CloseDialogs(() => YbFyJsOrDzClass.B对明细账_河北省(dtQuery, DateTime.Today, DateTime.Today, out dtDzmx));
                var kinds = dtDzmx.Rows.Cast<DataRow>().Select(r => r["差异类型"].ToString()).ToList();
                Assert.Contains("中心有his无", kinds);
                // HISONLY9 is found by 医药机构结算ID. Single proves it appears exactly once, under
                // 中心无his有.
                Assert.Equal("中心无his有", dtDzmx.Select("医药机构结算ID='HISONLY9'").Single()["差异类型"]);
            }
            finally
            {
                _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='CJHB01'");
                _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='CJHB01'");
            }
        }

        [Fact]
        public void Reconciliation_TotalsPerGroupAndCentreAnswer()
        {
            // PDZ rows are deleted before and after, so the sums below count only the three rows
            // inserted here.
            _runSql.ExecuteNonQuery("delete from GJ_JS where psn_no like 'PDZ%'");
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            // All three are today's outpatient settlements under clearing agency 610100. SDZ1 and
            // SDZ2 share insutype 310 and SDZ3 has 390, which makes two groups.
            _runSql.ExecuteNonQuery("insert into GJ_JS (mzd, setl_id, psn_no, psn_name, insutype, clr_type, clr_optins, setl_time, medfee_sumamt, fund_pay_sumamt, acct_pay, psn_cash_pay, refd_setl_flag) values " +
                $"('m', 'SDZ1', 'PDZ1', '甲', '310', '11', '610100', '{day} 09:00:00', 100, 60, 30, 10, '0'), " +
                $"('m', 'SDZ2', 'PDZ2', '乙', '310', '11', '610100', '{day} 10:00:00', 50, 20, 10, 20, '0'), " +
                $"('m', 'SDZ3', 'PDZ3', '丙', '390', '11', '610100', '{day} 11:00:00', 80, 40, 0, 40, '0')");

            // dtFz holds one total row per insurance type and clearing agency. The 310 and 390
            // groups are picked from it by filter.
            YbFyJsOrDzClass.Get获取对账数据("", DateTime.Today, DateTime.Today, out DataTable dtQuery, out DataTable dtFz);

            DataRow zg = dtFz.Select("险种类型 like '310%' and 清算经办机构='610100'").Single();
            // For the 310 group: 2 settlements, 100+50=150 in all, 60+20=80 from the fund and
            // 30+10=40 from personal accounts.
            Assert.Equal(2, Convert.ToInt32(zg["结算笔数"]));
            Assert.Equal(150m, Convert.ToDecimal(zg["医疗费总额"]));
            Assert.Equal(80m, Convert.ToDecimal(zg["基金支付总额"]));
            Assert.Equal(40m, Convert.ToDecimal(zg["个人账户支付金额"]));
            Assert.Equal(70m, Convert.ToDecimal(zg["医保认可费用总额"]));
            Assert.Equal(1, Convert.ToInt32(dtFz.Select("险种类型 like '390%' and 清算经办机构='610100'").Single()["结算笔数"]));

            // 对总账 (3201): the centre holds none of these settlements, so it answers not balanced with its own totals.
            bool ok = false;
            // ok is true even though the totals differ, and the centre's own totals come back in
            // the message text.
            var dialogs = CloseDialogs(() => ok = Frm医保对账Brow.Dzz(zg));
            Assert.True(ok);
            Assert.Contains(dialogs, t => t.Contains("【对总账结果】") && t.Contains("中心：总额"));
            _runSql.ExecuteNonQuery("delete from GJ_JS where psn_no like 'PDZ%'");
        }
    }
}
