/*
 * Checks the ZnCommon helpers shared across the program: date-range SQL building, the confirm
 * dialog, SQL fragments, table copying, text serialisation of tables, the settings cache and
 * reflective method calls. Several facts query the database, so they depend on rows in sy_set. The
 * dialog fact replaces the static MessageBoxShow hook and restores it in finally, so later facts
 * see the real box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using ZnCommon.ClassSySet;
using ZnCommon.ZnClass;
using static ZnDatabaseConnection.Model.SkqEnum;

namespace ZnHis.Tests
{
    /// <summary>ZnCommon: the helpers every part calls (local MariaDB from db/start.sh).</summary>
    public class ZnCommonTests
    {
        [Fact]
        public void GetQzrqCoversWholeDaysUnlessTheKindIsExact()
        {
            var d1 = new DateTime(2025, 7, 31, 10, 20, 30);
            var d2 = new DateTime(2025, 7, 1, 8, 0, 0);
            // With the 年月日 kind the range is widened to whole days and starts at the earlier date.
            // 2025-07-31 10:20:30 and 2025-07-01 08:00:00 give 07-01 00:00:00 to 07-31 23:59:59.
            Assert.Equal(" a.cf_cfrq>='2025-07-01 00:00:00' AND a.cf_cfrq<='2025-07-31 23:59:59' ",
                ZnGeneral.GetQzrq(d1, d2, "a.cf_cfrq", 19, DateTimeType.年月日));
            // The cf_日期加时间 kind keeps the exact times of both ends.
            Assert.Equal(" FYSJ>='2025-07-01 08:00:00' AND FYSJ<='2025-07-31 10:20:30' ",
                ZnGeneral.GetQzrq(d2, d1, "FYSJ", 19, DateTimeType.cf_日期加时间));
            // A length of 10 drops the time part entirely.
            Assert.Equal(" RQ>='2025-07-01' AND RQ<='2025-07-31' ", ZnGeneral.GetQzrq(d2, d1, "RQ", 10));
            // Pickers that show dates only hold the whole end day, for the exact kind too.
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Here the exact kind is ignored because the picker holds dates only, so the end is
            // still widened to 23:59:59.
            Assert.Equal($" jy_jysj>='{today} 00:00:00' AND jy_jysj<='{today} 23:59:59' ",
                new ZnCommon.MyControl.MyDateTime10 { StrRq = "今天" }.GetQzrq("jy_jysj", DateTimeType.精确));
        }

        [Fact]
        public void JbMessYesNoReturnsTheAnswer()
        {
            // Keeps the real hook so finally can put it back; a fake left in place would answer
            // every later dialog.
            Func<string, MessageBoxButtons, DialogResult> old = ZnGeneral.MessageBoxShow;
            try
            {
                MessageBoxButtons asked = MessageBoxButtons.OK;
                ZnGeneral.MessageBoxShow = (text, buttons) => { asked = buttons; return DialogResult.No; };
                // The yesno kind asks with Yes/No buttons and turns No into false.
                Assert.False(ZnGeneral.JbMess("真的要删除吗?", "yesno"));
                Assert.Equal(MessageBoxButtons.YesNo, asked);
                ZnGeneral.MessageBoxShow = (text, buttons) => DialogResult.Yes;
                Assert.True(ZnGeneral.JbMess("真的要删除吗?", "yesno"));
                // Without a kind, the message is only shown and the call returns true.
                Assert.True(ZnGeneral.JbMess("保存成功"));
            }
            finally
            {
                ZnGeneral.MessageBoxShow = old;
            }
        }

        [Fact]
        public void SqlBitAndSqlSubStringRunOnTheDatabase()
        {
            Assert.Equal("1", MySql.SqlBit(true));
            Assert.Equal("0", MySql.SqlBit(false));
            // Takes the first two characters of the setting's name. The bit literal in the filter
            // makes the extra condition 1=1.
            DataTable dt = MySql.GetDataTable(MySql.SqlSubString("ITEMNAME", 1, 2) + " AS T", "sy_set",
                "ITEMNAME='软件重复运行' AND " + MySql.SqlBit(true) + "=1");
            Assert.Equal("软件", dt.Rows[0]["T"]);
            // The older name reaches the same members.
            Assert.Equal("0", ZnCommon.MyDataConnection.MySql.SqlBit(false));
        }

        [Fact]
        public void DtToDtCopiesMatchingColumnsAndClearsOnlyWhenAsked()
        {
            var source = new DataTable();
            source.Columns.Add("ID", typeof(int));
            source.Columns.Add("XM", typeof(string));
            source.Columns.Add("JE", typeof(string));
            source.Rows.Add(7, "张三", "12.5");
            var target = new DataTable();
            target.Columns.Add("XM", typeof(string));
            target.Columns.Add("JE", typeof(decimal));
            target.Rows.Add("旧", 1m);

            // With clearing off, the source row is appended after the existing one, so there are
            // two rows. Only same-named columns are copied: ID is dropped, and the string 12.5
            // lands in the decimal column as 12.5m.
            MySql.DtToDt(source, ref target, false);
            Assert.Equal(2, target.Rows.Count);
            Assert.Equal(12.5m, target.Rows[1]["JE"]);
            // The default clears the target first, leaving only the copied row.
            MySql.DtToDt(source, ref target);
            Assert.Single(target.Rows);
            Assert.Equal("张三", target.Rows[0]["XM"]);
        }

        [Fact]
        public void StringToDataTableReadsWhatDataTableToStringWrote()
        {
            var dt = new DataTable();
            dt.Columns.Add("YP_MC", typeof(string));
            dt.Columns.Add("XY_SE", typeof(decimal));
            dt.Rows.Add("阿莫西林", 12.34m);
            dt.Rows.Add("布洛芬", 5m);
            string text = ZnGeneral.DataTableToString(dt);

            DataTable read = dt.Clone();
            read.Rows.Add("旧行", 1m);
            // Passing true replaces the stale row, so two rows come back. The decimals survive the
            // text round trip: 12.34 + 5 = 17.34.
            ZnGeneral.StringToDataTable(text, ref read, true);
            Assert.Equal(2, read.Rows.Count);
            Assert.Equal("布洛芬", read.Rows[1]["YP_MC"]);
            Assert.Equal(17.34m, read.Compute("sum(XY_SE)", ""));
        }

        [Fact]
        public void SySetLookupOfAMissingNameGivesEmptyValues()
        {
            // Clearing the cache makes the next lookup load the settings afresh.
            SySetClass._dtSySet = null;
            Assert.Equal("不使用", SySetClass.GetSySetModel("使用门诊叫号系统").strvalue1);
            // An unknown name gives a model with empty strings, not null.
            SySetModel missing = SySetClass.GetSySetModel("没有这一项");
            Assert.Equal("", missing.strvalue1);
            DataRow dr = null;
            Assert.False(SySetClass.GetSySetDataRow("没有这一项", ref dr));
            Assert.Null(dr);
            // The drug-type settings list stays empty after these lookups.
            Assert.Empty(SySetYplxClass._sySetYplxList);
        }

        [Fact]
        public void RunMethodNameCallsStaticAndInstanceMethodsOfATreeAssembly()
        {
            // A static method is called with the given argument, and its result is returned as it
            // is.
            Assert.Equal("/0uZ85==", ZnReflectionClass.RunMethodName("ZnDatabaseConnection.dll",
                "ZnDatabaseConnection.ZnPub.DataPublic", "GetMess", "/0uZ85=="));
            // ExecuteScalar has two overloads and is an instance method: the one-argument form runs on a new RunSqlCommon.
            Assert.Equal(1, Convert.ToInt32(ZnReflectionClass.RunMethodName("ZnDatabaseConnection",
                "ZnDatabaseConnection.RunSqlCommon", "ExecuteScalar", "select 1")));
            // An unknown method name surfaces as MissingMethodException instead of a null result.
            Assert.Throws<MissingMethodException>(() => ZnReflectionClass.RunMethodName("ZnDatabaseConnection.dll",
                "ZnDatabaseConnection.ZnPub.DataPublic", "NoSuchMethod", null));
        }
    }
}
