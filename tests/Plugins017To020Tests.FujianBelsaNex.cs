using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace ZnHis.Tests
{
    /// <summary>
    /// 017 (福建省) as 009 calls its region's plug-in: the insured person and the outpatient settlement;
    /// 019's settlement query.
    /// Part of Plugins017To020Tests: its 017 jobs share ZnIgdjm.ini and the stand-ins' files (WithFujian).
    /// </summary>
    public partial class Plugins017To020Tests
    {
        [Fact]
        public void IxdaFenIsCalledAs009CallsTheRegionsPlugIn()
        {
            WithFujian(dir =>
            {
                Assert.True(YbSetClass.GetYbSet("福建省"));
                IhisClass._isYlbx = true; // the flag the Permissions check sets
                try
                {
                    // The person of the card in the reader.
                    ZnHisInterface.SfClass.GrxxModel grxx = IhisClass.QueryGrxx();
                    Assert.Equal("林闽", grxx.xm);
                    Assert.Equal("A35010001", grxx.ylzh);

                    // 门诊收费: without Imzjs 009 opens the plug-in's Frm门诊前台结算, here read the card and settle:
                    // 500.00, the fund pays 60% above 300.00.
                    IhisClass._imzjsLb = 1; // what GetImzjslb finds in a plug-in without Imzjs (it looks in the test host's folder)
                    DataRow cf = _runSql.GetDataTableSql("SELECT * FROM CF_CFMXBX WHERE CF_CFH = 'FJ017002'", "CF_CFMXBX").Rows[0];
                    cf["CF_CFH"] = "FJ017003"; // the seed's visit under a number of its own: its record is this test's
                    DataTable cfq = _runSql.GetDataTableSql("SELECT * FROM cf_cfqzx WHERE CF_CFH = 'FJ017002'", "cf_cfqzx");
                    cfq.Rows[0]["XY_SE"] = 500m;
                    decimal ybjz = 0;
                    var texts = new List<string>();
                    var seen = Application.OpenForms.Cast<Form>().ToList();
                    using (var timer = new Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                            {
                                seen.Add(f);
                                texts.Add(TestForms.FormText(f));
                                if (f is ZnybIybIxdaFen.MyFrm.Frm门诊前台结算)
                                {
                                    // Clicked after this tick, so that the timer closes the message boxes they open.
                                    f.BeginInvoke((Action)(() => { foreach (string b in new[] { "读卡", "结算" }) f.Controls.OfType<Button>().Single(x => x.Text == b).PerformClick(); }));
                                }
                                else f.Close();
                            }
                        };
                        timer.Start();
                        IhisClass.IsfMz(cf, cfq, ref ybjz);
                    }
                    Assert.Contains(texts, t => t.Contains("结算成功"));
                    Assert.Equal(120m, ybjz);
                    Assert.Equal("500.0000", _runSql.GetDataTableSql("SELECT PRM_YKA055 FROM GZ_YBMAIN WHERE ZY_ZYH = 'FJ017003'", "GZ_YBMAIN").Rows[0][0].ToString());

                    // With no card in the reader there is no person.
                    System.IO.File.Delete(System.IO.Path.Combine(dir, "fjcard.ini"));
                    Closing(() => Assert.Null(IhisClass.QueryGrxx()));
                }
                finally
                {
                    IhisClass._isYlbx = false;
                    IhisClass._imzjsLb = 0;
                    _runSql.ExecuteNonQuery("DELETE FROM GZ_YBMAIN WHERE ZY_ZYH = 'FJ017003'");
                }
            });
        }

        // 医疗服务行为上传: each category clicked lists its records uploaded that day under the detail grid's four columns, laid out once.
        [Fact]
        public void IxdaFenServiceUploadListsTheCategoryClicked()
        {
            _runSql.ExecuteNonQuery("INSERT INTO FJ_YLFWSJSC (LB, HISID, HisDjh, SCRQ) VALUES (1, 41, 'GH41', CURDATE()), (3, 42, 'PB42', CURDATE())");
            try
            {
                WithFujian(dir =>
                {
                    using (var frm = new ZnybIybIxdaFen.MedicalServiceUploadForm())
                    {
                        frm.Show();
                        var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                        var grid = (C1.Win.C1FlexGrid.C1FlexGrid)frm.GetType().GetField("myC1FlexGrid2", flags).GetValue(frm);
                        foreach (int row in new[] { 1, 0, 1 })
                        {
                            ((BindingSource)frm.GetType().GetField("_bszb", flags).GetValue(frm)).Position = row;
                            Closing(() => frm.GetType().GetMethod("myC1FlexGrid1_MouseClick", flags).Invoke(frm, new object[] { null, null }));
                        }
                        var shown = Enumerable.Range(1, grid.Rows.Count - 1).Select(r => grid[r, 2]).ToList();
                        Assert.Equal(5, grid.Cols.Count);
                        Assert.Contains("PB42", shown);
                        Assert.DoesNotContain("GH41", shown);
                    }
                });
            }
            finally
            {
                _runSql.ExecuteNonQuery("DELETE FROM FJ_YLFWSJSC WHERE HISID IN (41, 42)");
            }
        }

        // 019's HIS住院结算查询 and HIS门诊结算查询 dock the one form (with its resources) as the main window's menu opens
        // them; the inpatient one lists 019's settlement.
        [Fact]
        public void BelsaNexSettlementQueryListsTheSettlements()
        {
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "", InterfaceType = YbTypeEnums.ybBelsaNex };
            using (var main = new Form { Size = new System.Drawing.Size(900, 600) })
            using (var dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new DockPanelTheme.PlainTheme() })
            {
                // The main window shown, as the program's: the docked form loads (and queries) when it shows.
                var tsddb = TestForms.ShowWithYbMenu(main, dockPanel);
                foreach (string item in new[] { "HIS住院结算查询", "HIS门诊结算查询" })
                    tsddb.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == item).PerformClick();
                var frms = dockPanel.Contents.OfType<DockContent>().SelectMany(c => c.Controls.OfType<ZnybIybBelsaNex.MyFrm.Frm8_3HIS结算查询>()).ToList();
                // The tabs take the titles the forms give themselves as they load.
                Assert.Equal(new[] { "HIS住院结算查询", "HIS门诊结算查询" }, dockPanel.Contents.OfType<DockContent>().Select(c => c.Text));
                var grid = frms[0].Controls.OfType<C1.Win.C1FlexGrid.C1FlexGrid>().Single();
                int row = Enumerable.Range(1, grid.Rows.Count - 1).Single(r => "ZB019003".Equals(grid[r, "ZY_ZYH"]));
                Assert.Equal("41202612131000000001", grid[row, "PRM_YKA103"]);
                Assert.Equal(130.80m, Convert.ToDecimal(grid[row, "PRM_YKA248"]));
                foreach (DockContent c in dockPanel.Contents.OfType<DockContent>().ToList()) c.Close();
            }
        }
    }
}
