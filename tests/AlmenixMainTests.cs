/*
 * Opens the main window in this process against the centre server and the local database, and runs
 * the 省飞检 data collection. WithMainWindow puts in place what the window needs before it is
 * created: the plug-in assembly beside the startup path and the static YbSetClass._ybSetModel. In
 * a finally it undoes all of that, and also clears FrmIGjMainClass._frmIGjMain, so later tests
 * start with no window registered. Field<T> reads private controls and lists by reflection, which
 * is how the tests reach menus, timers and the date box. The 省飞检 test seeds rows whose keys start
 * with SFJT, so it deletes only those rows and picks only those out of tables that may hold
 * others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Almenix;
using Almenix.MyClass;
using Almenix.MyForm;
using Almenix.MyFrm下载_对码;
using Almenix.My省飞检;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace ZnHis.Tests
{
    /// <summary>
    /// Almenix's main window FrmIGjMain and the 省飞检 data collection, against the
    /// insurance-centre stand-in started in this process and the local MariaDB.
    /// </summary>
    /// <remarks>Part of AlmenixScreensTests: the same stand-in and registrations.</remarks>
    public partial class AlmenixScreensTests
    {
        /// <summary>
        /// Opens the main window for the region (by default plug-in 012, whose MenuClass has no Init), runs
        /// the action on it and closes it without the exit question.
        /// </summary>
        private static void WithMainWindow(Action<FrmIGjMain> action, string region = "安徽省", YbTypeEnums type = YbTypeEnums.FenvoTra)
        {
            // The plug-in name comes from the enum's name, so the default gives ZnybIFenvoTra.dll.
            // The file is copied from the test output folder only when the startup path lacks it,
            // and copied records whether the finally must delete it again, so a file already there
            // is left alone.
            string plugin = "ZnybI" + type + ".dll";
            string started = Path.Combine(Application.StartupPath, plugin);
            bool copied = !File.Exists(started);
            if (copied) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, plugin), started);
            // This is set before the window is created and shown. The window's title is expected
            // to start with this region.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = region, InterfaceType = type };
            try
            {
                using (var main = new FrmIGjMain())
                {
                    // Removing the handler works because a delegate built for the same instance
                    // and method compares equal to the one already attached. Without this, Close
                    // would run FrmIgzMain_FormClosing and ask the exit question.
                    main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "FrmIgzMain_FormClosing");
                    main.Show();
                    action(main);
                    main.Close();
                }
            }
            finally
            {
                // These are reset even when the action throws, so a failed test leaves no
                // configured region and no registered main window for the next test.
                YbSetClass._ybSetModel = null;
                FrmIGjMainClass._frmIGjMain = null;
                if (copied) File.Delete(started);
            }
        }

        private static T Field<T>(object target, string name)
        {
            // This finds an instance field of any visibility on the runtime type. A wrong name
            // gives a null FieldInfo and so a NullReferenceException; a wrong T gives an
            // InvalidCastException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        [Fact]
        public void MainWindow_OpensWithItsMenusAndTheNavigationPage()
        {
            WithMainWindow(main =>
            {
                Assert.StartsWith("安徽省国家医保结算管理系统", main.Text);
                // The window registers itself in the static FrmIGjMainClass._frmIGjMain, and
                // WithMainWindow clears that reference afterwards.
                Assert.Same(main, FrmIGjMainClass._frmIGjMain);
                // The navigation page is docked under its tag.
                Assert.Single(main.dockPanel1.Contents.OfType<FrmDh>(), f => (string)f.Tag == "国家医保导航");
                // These are the item texts of the 下载对码 menu's drop-down. Only two entries are
                // checked, so other entries can be added without breaking the test.
                var downloads = main.B下载对码.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                Assert.Contains("西药中成药目录下载", downloads);
                Assert.Contains("医用耗材目录下载", downloads);
                // A plug-in adds its buttons through FrmIGjMainClass.AddMainTools at the given place.
                FrmIGjMainClass.AddMainTools("插件按钮", (s, e) => { }, 3);
                // Index 3 counts every item of ToolMain, separators included, so the new button
                // sits after the first three existing items.
                Assert.Equal("插件按钮", main.ToolMain.Items[3].Text);
                // 3600000 ms is one hour between ticks of the private timer1.
                Assert.Equal(3600000, Field<Timer>(main, "timer1").Interval);
            });
        }

        [Fact]
        public void MainWindow_DiseaseCatalogueMenu_DownloadsIntoGzYbicd10()
        {
            // The download screen works through InterfaceMethod's static members, so _runDownFile
            // and _verall must be set before the menu is clicked.
            InterfaceMethod._runDownFile = AlmenixPublic.RunDownFile;
            InterfaceMethod._verall = "0000";
            // Clearing the 西医 rows first means the six rows counted afterwards are exactly the
            // ones this download wrote, whatever earlier runs left behind.
            _runSql.ExecuteNonQuery("delete from GZ_YBICD10 where AAE013='西医'");
            WithMainWindow(main =>
            {
                // The menu click docks a Frm医保数据下载 under the tag 西医疾病与诊断目录下载. Single fails if the
                // click docked none or more than one.
                Field<ToolStripMenuItem>(main, "B疾病与诊断目录下载").PerformClick();
                var frm = main.dockPanel1.Contents.OfType<Frm医保数据下载>().Single(f => (string)f.Tag == "西医疾病与诊断目录下载");
                // Download is called directly rather than through a button, so its return value,
                // 6, can be compared with the rows stored in the table afterwards.
                Assert.Equal(6, frm.Download());
            });
            DataTable dt = _runSql.GetDataTableSql("select * from GZ_YBICD10 where AAE013='西医' order by YKE120", "GZ_YBICD10");
            Assert.Equal(6, dt.Rows.Count);
            Assert.Contains(dt.Rows.Cast<DataRow>(), r => (string)r["YKE121"] == "肺炎");
        }

        [Fact]
        public void ShengFeiJian_QueryFillsTheTablesOfThePeriod()
        {
            // The deletes touch only SFJT-keyed rows, the SFJT01 drug and the SFJT-EQ device, so
            // seed rows and other tests' rows stay. Deleting before inserting keeps the test
            // repeatable.
            foreach (string sql in new[]
            {
                "delete from gj_js where setl_id like 'SFJT%'", "delete from gj_jz where mdtrt_id like 'SFJT%'",
                "delete from gj_fymxZy where mdtrt_id like 'SFJT%'", "delete from gj_fymxMz where mdtrt_id like 'SFJT%'",
                "delete from YP_YPXXB where yp_xmbm='SFJT01'", "delete from yp_kcxxb where yp_xmbm='SFJT01'",
                "delete from YP_RKMAIN where rz_rkdh like 'SFJT%'", "delete from YP_RKSCHEDULE where rz_rkdh like 'SFJT%'",
                "delete from yp_ckmain where cz_rkdh like 'SFJT%'", "delete from yp_ckschedule where cz_rkdh like 'SFJT%'",
                "delete from QT_GDZC where BM='SFJT-EQ'",
                // An inpatient settlement on the period's last day, one after it and one reversed, and an outpatient one.
                "insert into gj_js (mzd,ipt_otp_no,mdtrt_id,setl_id,psn_no,psn_name,setl_time,refd_setl_flag,insuplc_admdvs,age,medfee_sumamt,hifp_pay,psn_part_amt,fulamt_ownpay_amt) values " +
                "('z','ZSFJT1','SFJT-Z1','SFJT-S1','P1','张三','2025-04-30 15:00:00','0','340100','45',1000.50,800,200.50,50)," +
                "('z','ZSFJT2','SFJT-Z2','SFJT-S2','P2','李四','2025-05-01 00:00:01','0','340100','50',300,200,100,0)," +
                "('z','ZSFJT3','SFJT-Z3','SFJT-S3','P3','王五','2025-04-10 09:00:00','2','340100','60',500,400,100,0)," +
                "('m','MSFJT4','SFJT-M4','SFJT-S4','P4','赵六','2025-04-02 10:00:00','0','340100','30',88,60,28,0)",
                "insert into gj_jz (ipt_otp_no,mdtrt_id,begntime,endtime,dept_name,dr_name,dise_codg,dise_name) values " +
                "('ZSFJT1','SFJT-Z1','2025-04-25 08:00:00','2025-04-30 10:00:00','内科','张医生','J18.9','肺炎'),('MSFJT4','SFJT-M4','2025-04-02 09:00:00','','外科','李医生','K29.7','胃炎')",
                "insert into gj_fymxZy (DJH,mdtrt_id,medins_list_codg,medins_list_name,hilist_code,CNT,PRIC,DET_ITEM_FEE_SUMAMT,CHRGITM_LV) values " +
                "('ZSFJT1','SFJT-Z1','SFJT01','阿莫西林胶囊','X1301',2,25,50,'01'),('ZSFJT1','SFJT-Z1','SFJT02','床位费','001',5,30,150,'01'),('ZSFJT3','SFJT-Z3','SFJT01','阿莫西林胶囊','X1301',1,25,25,'01')",
                "insert into gj_fymxMz (DJH,mdtrt_id,medins_list_codg,medins_list_name,CNT,PRIC,DET_ITEM_FEE_SUMAMT) values ('MSFJT4','SFJT-M4','SFJT01','阿莫西林胶囊',1,25,25)",
                // Stock now 30; 20 came in and 5 went out during the period: 15 at its start.
                "insert into YP_YPXXB (yp_xmbm,yp_mc,yp_gg,YP_YPBM) values ('SFJT01','阿莫西林胶囊','0.25g*24','X1301')",
                "insert into yp_kcxxb (yp_xmbm,yp_kc) values ('SFJT01',30)",
                "insert into YP_RKMAIN (rz_rkdh,rz_rkrq,rz_ghs,ISDEL) values ('SFJT-R1','2025-04-05 10:00:00','国药',0),('SFJT-R2','2025-04-06 10:00:00','国药',1)",
                "insert into YP_RKSCHEDULE (rz_rkdh,YP_XMBM,YP_YPBM,YP_MC,yp_xdwsl,yp_jj) values ('SFJT-R1','SFJT01','X1301','阿莫西林胶囊',20,12.5),('SFJT-R2','SFJT01','X1301','阿莫西林胶囊',99,12.5)",
                "insert into yp_ckmain (cz_rkdh,cz_ckrq,cz_lyks,ISDEL) values ('SFJT-C1','2025-04-07 10:00:00','西药房',0)",
                "insert into yp_ckschedule (cz_rkdh,YP_XMBM,YP_YPBM,CP_MC,cp_xdwsl) values ('SFJT-C1','SFJT01','X1301','阿莫西林胶囊',5)",
                "insert into QT_GDZC (BM,MC,XHGG,RZRQ) values ('SFJT-EQ','彩超','GE-V5','2024-01-02')",
            }) _runSql.ExecuteNonQuery(sql);

            // Frm省飞检 is created but never shown. Query is given the form's private date box and
            // its _list, so the generation runs without the window's buttons.
            using (var frm = new Frm省飞检())
            {
                var date = Field<MyDateTime10>(frm, "myDateTime101");
                // The period is two dates joined by ～, in the form the date box holds: all of
                // April 2025.
                date.Value = "2025-04-01～2025-04-30";
                // _list is passed by ref, so Query may replace it. The local list after the call
                // is what the assertions read.
                var list = Field<List<Model省飞检>>(frm, "_list");
                Class省飞检.Query(date, ref list);
                // Dt finds a table by its model's EnName. Single fails if Query produced none, or
                // more than one, under that name.
                DataTable Dt(string name) => list.Single(m => m.EnName == name).Dt;

                // Only SFJT-S1 of the seeded inpatient settlements qualifies. SFJT-S2 was settled
                // at 00:00:01 on 1 May, after the period, and SFJT-S3 has refd_setl_flag 2. Single
                // proves both were left out.
                DataRow zy = Dt("SETTLE_ZY").Rows.Cast<DataRow>().Single(r => ((string)r["hisid"]).StartsWith("SFJT"));
                Assert.Equal("SFJT-S1", zy["hisid"]);
                // Amounts come back as decimal, and the text age '45' as the decimal 45. That is
                // why the expected values are m literals: an int or double would not be Equal to a
                // boxed decimal.
                Assert.Equal(1000.50m, zy["total_amount"]);
                Assert.Equal(150.50m, zy["self_pay_in"]);
                Assert.Equal(45m, zy["patient_age"]);
                // The admission diagnosis is gj_jz's dise_name, joined through mdtrt_id SFJT-Z1.
                Assert.Equal("肺炎", zy["admission_disease_name"]);
                // The details are SFJT-Z1's two fee lines: 2×25=50 and 5×30=150. Sorting makes the
                // comparison independent of row order.
                Assert.Equal(new[] { 50m, 150m }, Dt("SETTLE_ZY_DETAIL").Rows.Cast<DataRow>().Where(r => (string)r["hisid"] == "SFJT-S1").Select(r => (decimal)r["cost"]).OrderBy(c => c));
                // The reversed SFJT-S3 contributes no detail, even though its mdtrt_id has a fee
                // line.
                Assert.Empty(Dt("SETTLE_ZY_DETAIL").Rows.Cast<DataRow>().Where(r => (string)r["hisid"] == "SFJT-S3"));
                // The outpatient tables name the key Hisid, with a capital H, unlike the inpatient
                // ones.
                DataRow mz = Dt("SETTLE_MZ").Rows.Cast<DataRow>().Single(r => ((string)r["Hisid"]).StartsWith("SFJT"));
                // year and month are ints taken from setl_time 2025-04-02 10:00:00.
                Assert.Equal(2025, mz["year"]);
                Assert.Equal(4, mz["month"]);
                Assert.Single(Dt("SETTLE_MZ_DETAIL").Rows.Cast<DataRow>(), r => (string)r["Hisid"] == "SFJT-S4");

                // Only SFJT-R1's 20 is summed. SFJT-R2, with 99, has ISDEL 1 and is left out.
                Assert.Equal(20m, Dt("HIS_VS_YB_DELIVER").Rows.Cast<DataRow>().Where(r => (string)r["MEDINS_LIST_CODG"] == "SFJT01").Sum(r => (decimal)r["CNT"]));
                // The store row takes 西药房 from cz_lyks of the outbound voucher SFJT-C1.
                Assert.Equal("西药房", Dt("HIS_VS_YB_STORE").Rows.Cast<DataRow>().Single(r => (string)r["MEDINS_LIST_CODG"] == "SFJT01")["DELIVER_OBJECT"]);
                DataRow kc = Dt("HIS_VS_YB_INVENTORY").Rows.Cast<DataRow>().Single(r => (string)r["MEDINS_LIST_CODG"] == "SFJT01");
                // The opening balance is worked back from the current stock and the period's
                // movements. The deleted receipt SFJT-R2 takes no part, or its 99 would shift the
                // result.
                Assert.Equal(30m, kc["CLOSING_BALANCE"]);
                Assert.Equal(15m, kc["OPENING_BALANCE"]);
                // Dates come back as yyyy-MM-dd text: the period's end for CLOSING_DATE and the
                // equipment's RZRQ for the purchase date.
                Assert.Equal("2025-04-30", kc["CLOSING_DATE"]);
                Assert.Equal("2024-01-02", Dt("HIS_EQUIPMENT").Rows.Cast<DataRow>().Single(r => (string)r["EQUIPMENT_CODE"] == "SFJT-EQ")["EQUIPMENT_PURCHASE_DATE"]);

                // Each grid shows its table with the captions of its dictionary; generating again replaces both.
                Class省飞检.Query(date, ref list);
                // The second Query must replace each model's table, not add to it. The Single on
                // SFJT-S1 below would fail on a duplicated row.
                Model省飞检 first = list[0];
                // Each model keeps its table, its BindingSource and its grid. The grid is bound
                // through Bs, whose DataSource must be the current Dt.
                Assert.Same(first.Dt, first.Bs.DataSource);
                Assert.Equal("结算单据号", first.Grid.Cols["hisid"].Caption);
                // Every dictionary entry becomes one grid column. The fixed header columns are
                // subtracted because they carry no data.
                Assert.Equal(first.Dict.Count, first.Grid.Cols.Count - first.Grid.Cols.Fixed);
                Assert.Single(Dt("SETTLE_ZY").Rows.Cast<DataRow>(), r => (string)r["hisid"] == "SFJT-S1");
            }
        }
    }
}
