/*
 * Drives two WinForms screens through their real handlers: the triage queue window with its
 * settings dialog, and the dose-conversion form. The queue tests read registrations seeded in the
 * local database, add or change rows, then undo those changes in finally blocks so later runs see
 * the same seed. The conversion tests build an in-memory prescription table, pass it by ref
 * together with the machine's dose list, and check which rows the form rewrote. Small reflection
 * helpers reach private fields, private handlers, named tool buttons and the labels that show
 * queued names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZnDatabaseConnection;
using ZnFzpdjhXt;
using ZnIfaYaoJi.Fyj成都宇享;
using ZnIfaYaoJi.Fyj成都宇享.Model;

namespace ZnHis.Tests
{
    /// <summary>008 queue display and 010 dose conversion (Xvfb, local MariaDB).</summary>
    public class QueueAndDispensingTests
    {
        /// <summary>
        /// Reads a field whether public or private, for members such as _bs that the form does not
        /// expose.
        /// </summary>
        private static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Calls a private event handler directly, standing in for a user action that is hard to
        /// simulate.
        /// </summary>
        private static void Invoke(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        /// <summary>
        /// Finds a tool button by Name across all of the form's tool strips; First throws if it is
        /// absent.
        /// </summary>
        private static ToolStripButton Tool(Form frm, string name) =>
            frm.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).First(b => b.Name == name);

        /// <summary>
        /// Collects the texts of labels inside the form's panels, which is where queued names are
        /// shown.
        /// </summary>
        private static string[] Names(Control frm) =>
            frm.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).Select(l => l.Text).ToArray();

        [Fact]
        public void QueueWindowListsTodaysRegistrationsAndRefreshesAndCalls()
        {
            var run = new RunSqlCommon();
            try
            {
                using (var frm = new FrmFzpdjhXt())
                {
                    // Showing the form runs its load logic, which fills _dtGh and the name labels.
                    frm.Show();
                    // The seed holds three registrations of today (张三 in consultation) and one of yesterday.
                    Assert.Equal(new[] { "张三", "赵丽", "孙强" }.OrderBy(n => n), frm._dtGh.Rows.Cast<DataRow>().Select(r => r["GH_XM"].ToString()).OrderBy(n => n));
                    Assert.Contains("张三(1)", Names(frm));
                    Assert.Contains("赵丽(2)", Names(frm));

                    // Adds a registration for today at queue number 2, so the next refresh must
                    // list it.
                    run.ExecuteNonQuery("INSERT INTO YY_GHB (GH_DJH, GH_XM, GH_GHRQ, GH_GHKB, GH_GHJS, xh, GH_JZZT) VALUES ('GHT01', '钱进', NOW(), '外科', '王芳', 2, 0)");
                    // Gives an existing registration a call time; the next LoadData turns it into
                    // one spoken call.
                    run.ExecuteNonQuery("UPDATE YY_GHB SET GH_JHSJ = NOW() + INTERVAL 1 SECOND WHERE GH_DJH = 'GH0002'");
                    string speech = System.Speech.Synthesis.SpeechSynthesizer.OutputFile;
                    // Counts the speech lines already written, or 0 when no file exists yet, so
                    // only new calls are measured.
                    int before = System.IO.File.Exists(speech) ? System.IO.File.ReadAllLines(speech).Length : 0;
                    frm.LoadData();
                    Assert.Contains("钱进(2)", string.Join(" ", Names(frm)));
                    // The call of 赵丽 is spoken once and shown in the call window.
                    string[] lines = System.IO.File.ReadAllLines(speech);
                    Assert.Equal(before + 1, lines.Length);
                    Assert.EndsWith("请2号赵丽到内科1诊室就诊", lines.Last());
                    Assert.Contains(Application.OpenForms.OfType<FrmJhSound>(), f => f.Controls[0].Text == "请2号赵丽到内科1诊室就诊");
                    // A second refresh must not speak the same call again, so the line count stays
                    // at one more than before.
                    frm.LoadData();
                    Assert.Equal(before + 1, System.IO.File.ReadAllLines(speech).Length);
                }
            }
            finally
            {
                // Removes the added registration and the call time, so the seed is back as it was
                // even if an assert failed.
                run.ExecuteNonQuery("DELETE FROM YY_GHB WHERE GH_DJH = 'GHT01'");
                run.ExecuteNonQuery("UPDATE YY_GHB SET GH_JHSJ = NULL WHERE GH_DJH = 'GH0002'");
            }
        }

        [Fact]
        public void SettingsChangeReachesTheQueueWindowAndSySet()
        {
            var run = new RunSqlCommon();
            // The ini filter is saved first, because saving settings writes it and finally must
            // put it back.
            string filter = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("tempconfig.ini", "FzpdFlKsYs", "");
            try
            {
                using (var frm = new FrmFzpdjhXt())
                {
                    frm.Show();
                    using (var set = new FrmSet { _frmParent = frm })
                    {
                        set.Show();
                        // With no settings yet, opening the dialog saves the defaults: the queue stays white on the dark window.
                        Assert.NotEmpty(frm.lrConfig);
                        Assert.Equal(System.Drawing.Color.White.ToArgb(), frm.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).Single(l => l.Text == "张三(1)").ForeColor.ToArgb());
                        set.Controls.Find("tbt11", true)[0].Text = "门诊叫号";
                        set.Controls.Find("tgd22", true)[0].Text = "请保持安静";
                        ((ComboBox)set.Controls.Find("tfz11", true)[0]).Text = "调入本科室";
                        ((ComboBox)set.Controls.Find("tfz12", true)[0]).Text = "外科";
                        // Save pushes the new settings into _frmParent at once, which the asserts
                        // below check after the dialog is disposed.
                        Tool(set, "Bsave").PerformClick();
                    }
                    Assert.Equal("门诊叫号", frm.titleLabel.Text);
                    Assert.Equal("请保持安静", frm.noticeLabel.Text);
                    // The transfer-in filter for one department leaves only the registration of
                    // that department in the queue.
                    Assert.Equal(new[] { "孙强" }, frm._dtGh.Rows.Cast<DataRow>().Select(r => r["GH_XM"].ToString()));
                }
                string saved = run.GetDataTableSql("SELECT MEMOVALUE1 FROM sy_set WHERE ITEMNAME='智能分诊排队叫号设置'", "sy_set").Rows[0][0].ToString();
                // Settings are stored as a tab between key and value, with values joined and ended
                // by a pipe.
                Assert.Contains("bt\t门诊叫号|", saved);
                Assert.Contains("fz\t调入本科室|外科|", saved);
            }
            finally
            {
                // Clearing the stored settings makes the next run start from the defaults again.
                run.ExecuteNonQuery("UPDATE sy_set SET MEMOVALUE1 = '' WHERE ITEMNAME='智能分诊排队叫号设置'");
                ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniWriteN("tempconfig.ini", "FzpdFlKsYs", filter, "");
            }
        }

        /// <summary>
        /// Builds the columns the conversion form reads and writes: item code, name, dose and
        /// whether the dose was already converted.
        /// </summary>
        private static DataTable Prescription()
        {
            var dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("xmbm", typeof(string));
            dt.Columns.Add("XY_YM", typeof(string));
            dt.Columns.Add("xy_djl", typeof(decimal));
            dt.Columns.Add("xy_xd", typeof(bool));
            return dt;
        }

        [Fact]
        public void DoseConversionWritesOnlyTheChosenUnconvertedRows()
        {
            DataTable dt = Prescription();
            // Rows 0, 1 and 3 are unconverted; row 2 is flagged as converted, so its dose of 3
            // must stay although the machine lists 5.
            dt.Rows.Add(0, "Z001", "黄芪", 10m, false);
            dt.Rows.Add(0, "Z002", "当归", 6m, false);
            dt.Rows.Add(0, "Z003", "甘草", 3m, true);
            dt.Rows.Add(0, "Z004", "白术", 9m, false);
            var list = new List<FaYaoJiPeldaRiaDataModel>
            {
                new FaYaoJiPeldaRiaDataModel { drugCode = "Z001", drugDosage = 15m },
                new FaYaoJiPeldaRiaDataModel { drugCode = "Z002", drugDosage = 9m },
                new FaYaoJiPeldaRiaDataModel { drugCode = "Z003", drugDosage = 5m },
                new FaYaoJiPeldaRiaDataModel { drugCode = "Z004", drugDosage = 12m },
            };
            using (var frm = new FrmRunShow(list, ref dt))
            {
                frm.Show();
                var bs = (BindingSource)Field(frm, "_bs");
                Assert.Equal(4, bs.Count);
                // A click on the second row deselects it.
                bs.Position = 1;
                Invoke(frm, "myC1FlexGrid1_MouseClick", frm, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Confirming writes the machine dose only into rows that are still selected and
                // not yet converted.
                Tool(frm, "B确定转换").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Row 0 takes the machine's 15 and is flagged; row 1 was deselected and keeps 6
            // unflagged; row 3 takes 12.
            Assert.Equal(15m, dt.Rows[0]["xy_djl"]);
            Assert.True((bool)dt.Rows[0]["xy_xd"]);
            Assert.Equal(6m, dt.Rows[1]["xy_djl"]);
            Assert.False((bool)dt.Rows[1]["xy_xd"]);
            Assert.Equal(3m, dt.Rows[2]["xy_djl"]);
            Assert.Equal(12m, dt.Rows[3]["xy_djl"]);
        }

        [Fact]
        public void DoseConversionKeepsTheDoseOfADrugTheMachineDoesNotKnow()
        {
            DataTable dt = Prescription();
            // Z009 is not in the machine list, so there is no dose to write.
            dt.Rows.Add(0, "Z009", "黄芪", 10m, false);
            var list = new List<FaYaoJiPeldaRiaDataModel> { new FaYaoJiPeldaRiaDataModel { drugCode = "Z001", drugDosage = 15m } };
            using (var frm = new FrmRunShow(list, ref dt))
            {
                frm.Show();
                Tool(frm, "B确定转换").PerformClick();
            }
            Assert.Equal(10m, dt.Rows[0]["xy_djl"]);
            Assert.False((bool)dt.Rows[0]["xy_xd"]);
        }

        [Fact]
        public void DoseConversionCancelLeavesTheTable()
        {
            DataTable dt = Prescription();
            dt.Rows.Add(0, "Z001", "黄芪", 10m, false);
            var list = new List<FaYaoJiPeldaRiaDataModel> { new FaYaoJiPeldaRiaDataModel { drugCode = "Z001", drugDosage = 15m } };
            using (var frm = new FrmRunShow(list, ref dt))
            {
                frm.Show();
                // Cancelling closes without OK and writes nothing back into the table.
                Tool(frm, "B取消转换").PerformClick();
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(10m, dt.Rows[0]["xy_djl"]);
        }
    }
}
