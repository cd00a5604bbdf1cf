/*
 * Drives the Frm自费病人上传 screen end to end against the insurance centre: once for 济南 prescription
 * lines, and twice for a discharged stay under 吉林. Each test first seeds its own rows, deleting
 * anything an earlier run left, so reruns start the same. UploadSelfPay then swaps the global
 * region in, shows the screen, optionally moves its list to one stay, presses upload and restores
 * the setting. Assertions read the screen's messages and the upload flags written back to the
 * database.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Almenix.MyClass;
using Almenix.UpLoad信息上传;
using Xunit;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace ZnHis.Tests
{
    /// <summary>
    /// 自费病人上传 through its screen against the insurance-centre stand-in: the 济南 prescription lines
    /// (4201) and a discharged self-pay stay (4201A, 4202, 4203).
    /// </summary>
    public partial class AlmenixScreensTests
    {
        /// <summary>Opens the screen under the given region, runs its upload button and gives back what it showed.</summary>
        private static List<string> UploadSelfPay(YbTypeEnums region, string zyh = null)
        {
            // The region as it stands (unread stays unread), put back afterwards: other screens list by it.
            FieldInfo setting = typeof(YbSetClass).GetField("ybSetModel", BindingFlags.Static | BindingFlags.NonPublic);
            // Captured before the swap; the finally block writes this exact object back, whatever
            // the test does.
            object saved = setting.GetValue(null);
            // A fresh model carrying only InterfaceType, so every other setting stays at its
            // default during the upload.
            YbSetClass._ybSetModel = new YbSetModel { InterfaceType = region };
            // Wired as the plug-ins' HisClass wires Almenix.
            InterfaceMethod._runUpload = InterfaceMethod.AlmeNixUpload;
            try
            {
                using (var frm = new Frm自费病人上传())
                {
                    // Showing may already raise dialogs, so it also goes through Answering; those
                    // messages are dropped and only the upload's are returned.
                    Answering(frm.Show, f => false);
                    if (zyh != null)
                    {
                        // Find gives the index of the row whose XX_ZYH equals zyh, and setting
                        // Position makes that stay current, so the upload acts on the seeded stay.
                        var bs = (BindingSource)typeof(Frm自费病人上传).GetField("bsMx", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                        bs.Position = bs.Find("XX_ZYH", zyh);
                    }
                    return Answering(() => Invoke(frm, "B自费病人上传_Click"), f => false);
                }
            }
            finally
            {
                // Restored even when the screen or an assertion throws, so the tests that follow
                // see the region they started with.
                setting.SetValue(null, saved);
            }
        }

        private void SelfPayDrug()
        {
            // Delete then insert keeps a single SP01 row across reruns; both fixtures refer to it
            // through XMBM.
            _runSql.ExecuteNonQuery("delete from yp_ypxxb where yp_xmbm='SP01'");
            _runSql.ExecuteNonQuery("insert into yp_ypxxb (yp_xmbm, yp_mc, yp_gg, yp_dwx, YP_YPBM) values ('SP01', '维生素C片', '0.1g*100', '瓶', 'XA11GAV001')");
            // Nulled after the insert, so a drug table held in this static from an earlier test is
            // not reused without SP01.
            MyYbPublic._dtYpxxb = null;
        }

        [Fact]
        public void SelfPay4201_SendsEachPendingLineAndStopsAtTheFirstRefusal()
        {
            SelfPayDrug();
            _runSql.ExecuteNonQuery("delete from cf_cfqzx where CF_CFH='SP4201'");
            _runSql.ExecuteNonQuery("delete from CF_CFMXBX where CF_CFH='SP4201'");
            _runSql.ExecuteNonQuery("insert into CF_CFMXBX (CF_CFH, CF_XM, CF_XB, CF_SFZ, CF_KS, CF_YS, CF_HYY, CF_CFRQ, cf_lx, cf_sjbs, cf_shistd, setl_id)"
                + " values ('SP4201', '赵六', '男', '110101199001010011', '内科', '张医生', '', NOW(), '西', 1, 0, '')");
            // The second line's amount is not its quantity times its price: the centre refuses it.
            _runSql.ExecuteNonQuery("insert into cf_cfqzx (CF_CFH, XMBM, YPMC, XY_YM, XY_FYM, XY_XDWL, XY_ZJL, XY_SJ, XY_SE, FEEDETL_SN, YP_UPLOAD2) values"
                + " ('SP4201', 'SP01', 'XA11GAV001', '维生素C片', '西药费', 1, 2, 3.5, 7, 'SP4201-1', 0),"
                + " ('SP4201', 'SP01', 'XA11GAV001', '维生素C片', '西药费', 1, 2, 3.5, 9, 'SP4201-2', 0),"
                + " ('SP4201', 'SP01', 'XA11GAV001', '维生素C片', '西药费', 1, 1, 3.5, 3.5, 'SP4201-3', 0)");

            var shown = UploadSelfPay(YbTypeEnums.济南);

            Assert.Contains(shown, t => t.Contains("明细项目费用总额与数量、单价不符"));
            Assert.Contains(shown, t => t.Contains("本次上传记录: 1 条"));
            // Ordering by ID reads the lines back in insertion order, so the expected array lines
            // up with SP4201-1, -2 and -3.
            var flags = _runSql.GetDataTableSql("select FEEDETL_SN, YP_UPLOAD2 from cf_cfqzx where CF_CFH='SP4201' order by ID", "cf_cfqzx").Rows.Cast<DataRow>()
                .Select(r => r["FEEDETL_SN"] + "=" + System.Convert.ToInt32(r["YP_UPLOAD2"]));
            Assert.Equal(new[] { "SP4201-1=1", "SP4201-2=0", "SP4201-3=0" }, flags);
        }

        /// <summary>A self-pay stay (ybbs 2) discharged today (the screen lists by the picked discharge date) with one diagnosis and two fee lines.</summary>
        private void SelfPayStay(string zyh, string sfz)
        {
            SelfPayDrug();
            // zy_cfq rows are found through their parent's id, so they must go before the zy_fzxxb
            // rows the subquery reads.
            _runSql.ExecuteNonQuery($"delete from zy_cfq where glid in (select id from zy_fzxxb where zy_zyh='{zyh}')");
            _runSql.ExecuteNonQuery($"delete from zy_fzxxb where zy_zyh='{zyh}'");
            _runSql.ExecuteNonQuery($"delete from tb_blfzxx1 where XX_ZYH='{zyh}'");
            _runSql.ExecuteNonQuery($"delete from tb_blfzxx2 where UPID='{zyh}'");
            // ZY_YYJE 10.5 equals the two fee lines below (7 + 3.5), the amount the success test
            // expects in ZFBRJE.
            _runSql.ExecuteNonQuery($"insert into zy_fzxxb (zy_zyh, ZY_YYJE, XX_CYRQ, ybbs, cf_ybjz) values ('{zyh}', 10.5, CURDATE(), 2, 0)");
            _runSql.ExecuteNonQuery("insert into tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_NL, XX_SFZ, XX_RYKB, XX_CYKB, XX_MZYS, XX_RYRQ, XX_CYRQ, XX_ZYTS, XX_RYZD, XX_MJZZD, ZFBRSC)"
                + $" values ('{zyh}', '钱七', '女', '45岁', '{sfz}', '内科', '内科', '张医生', NOW(), NOW(), '3天', 'I10.x00', '原发性高血压', 0)");
            // xx_cy11 holds the diagnosis as tab-separated fields: the name, the code matching
            // XX_RYZD, then 1.
            _runSql.ExecuteNonQuery($"insert into tb_blfzxx2 (UPID, xx_cy11) values ('{zyh}', '原发性高血压\tI10.x00\t1')");
            // Both fee lines take glid from the zy_fzxxb row just inserted, through the select,
            // because its generated id is not otherwise known here.
            _runSql.ExecuteNonQuery("insert into zy_cfq (glid, XMBM, XY_YM, XY_ZJL, XY_SJ, XY_SE, ZY_ZXSJ)"
                + $" select id, 'SP01', '维生素C片', 2, 3.5, 7, NOW() from zy_fzxxb where zy_zyh='{zyh}' union all select id, 'SP01', '维生素C片', 1, 3.5, 3.5, NOW() from zy_fzxxb where zy_zyh='{zyh}'");
        }

        /// <summary>
        /// Rows[0] throws if SelfPayStay did not create the stay's row.
        /// </summary>
        private DataRow SelfPayFlag(string zyh) =>
            _runSql.GetDataTableSql($"select ZFBRSC, ZFBRJE from tb_blfzxx1 where XX_ZYH='{zyh}'", "tb_blfzxx1").Rows[0];

        [Fact]
        public void SelfPayStay_4201A_4202_4203_MarkTheStayUploaded()
        {
            string zyh = "SPZ01";
            SelfPayStay(zyh, "220102198505050025");

            var shown = UploadSelfPay(YbTypeEnums.吉林, zyh);

            Assert.Contains(shown, t => t.Contains("自费病人上传成功"));
            // ZFBRSC was seeded 0; after the successful run it reads 1, and ZFBRJE holds the
            // stay's 10.5.
            Assert.Equal(1, System.Convert.ToInt32(SelfPayFlag("SPZ01")["ZFBRSC"]));
            Assert.Equal(10.5m, System.Convert.ToDecimal(SelfPayFlag("SPZ01")["ZFBRJE"]));
        }

        [Fact]
        public void SelfPayStay_RefusedStayStaysUnmarked()
        {
            // Without an identity number the centre refuses the stay (4202), so 4203 is never sent.
            string zyh = "SPZ02";
            SelfPayStay(zyh, "");

            var shown = UploadSelfPay(YbTypeEnums.吉林, zyh);

            Assert.Contains(shown, t => t.Contains("证件号码[certno]"));
            Assert.DoesNotContain(shown, t => t.Contains("自费病人上传成功"));
            // The flag keeps its seeded 0 after the refusal.
            Assert.Equal(0, System.Convert.ToInt32(SelfPayFlag("SPZ02")["ZFBRSC"]));
        }
    }
}
