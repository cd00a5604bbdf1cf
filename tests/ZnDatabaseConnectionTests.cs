/*
 * Integration tests that run the database layer and INI helpers against a live database with
 * seeded rows. Each database test builds its SQL or rows through RunSqlCommon, reads the result
 * back and removes the rows it created, so a rerun starts clean. The checks cover the connection
 * probe, a missing table, single and batch row writes, T-SQL syntax run on the server, and named
 * parameters through `_iFreeSql.Ado`. The last test writes INI keys to a throwaway file in the
 * start-up folder and deletes it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Xunit;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace ZnHis.Tests
{
    /// <summary>ZnDatabaseConnection against the local MariaDB (db/start.sh, out/dbconfig.ini).</summary>
    public class ZnDatabaseConnectionTests
    {
        [Fact]
        public void StartUpChecksTheLinkAndCountsTheUsers()
        {
            // The connection probe has to succeed before any query is tried, and the seeded user
            // table must hold at least one row.
            Assert.True(DataConnectionClass.IsDataConnection());
            DataTable table = new RunSqlCommon().GetDataTableSql("select count(id) as num from sy_user", "sy_user");
            Assert.True(Convert.ToInt32(table.Rows[0]["num"]) > 0);
        }

        [Fact]
        public void MissingTableGivesNull()
        {
            // The test expects a query on a table that does not exist to come back as null rather
            // than throw, so callers must check for null.
            Assert.Null(new RunSqlCommon().GetDataTableSql("select count(id) as num from no_such_table", "no_such_table"));
        }

        [Fact]
        public void RowRoundTripThroughAddEditAndDelete()
        {
            var runSql = new RunSqlCommon();
            // The condition `1=2` returns no rows but still yields the sy_dict schema, which gives
            // NewRow the right columns.
            DataTable table = runSql.GetDataTableSql("select * from sy_dict where 1=2", "sy_dict");
            DataRow dr = table.NewRow();
            dr["LB"] = "test";
            dr["BM"] = "T1";
            // The apostrophe in the name checks that RunDataAdd quotes values correctly when it
            // builds the insert.
            dr["MC"] = "O'Brien";
            table.Rows.Add(dr);
            // RunDataAdd returns the new key. Storing it back in the row lets the later edit and
            // delete find the record.
            dr["ID"] = runSql.RunDataAdd(dr);
            Assert.True(Convert.ToInt64(dr["ID"]) > 0);

            dr["MC"] = "改名";
            runSql.RunDataEdit(dr);
            // The ID is concatenated into the SQL text here. It is the numeric key just returned,
            // not user input.
            DataTable read = runSql.GetDataTableSql("select * from sy_dict where ID=" + dr["ID"], "sy_dict");
            Assert.Equal("改名", read.Rows[0]["MC"]);
            // BM is unchanged after the edit, so RunDataEdit kept the columns that were not
            // touched.
            Assert.Equal("T1", read.Rows[0]["BM"]);

            // The delete uses the re-read row, so it removes the record by the key the server
            // holds.
            runSql.RunDataDel(read.Rows[0]);
            Assert.Equal(0, runSql.GetDataTableSql("select * from sy_dict where ID=" + dr["ID"], "sy_dict").Rows.Count);
        }

        [Fact]
        public void AddAllWritesEveryRowOfAJoinedTableIntoItsOwnTable()
        {
            var runSql = new RunSqlCommon();
            // The left join on `1=2` adds an extra STRVALUE1 column from sy_set to an empty
            // sy_dict result. The table is named "sy_dict", so RunDataAddAll is expected to write
            // only sy_dict columns.
            DataTable table = runSql.GetDataTableSql("select a.*, b.STRVALUE1 from sy_dict a left join sy_set b on 1=2 where 1=2", "sy_dict");
            foreach (string bm in new[] { "A1", "A2" })
            {
                DataRow dr = table.NewRow();
                dr["LB"] = "addall";
                dr["BM"] = bm;
                dr["MC"] = bm;
                // This value must be skipped on insert, because sy_dict has no such column.
                dr["STRVALUE1"] = "not a sy_dict column";
                table.Rows.Add(dr);
            }
            // RunDataAddAll returns the number of rows written: two here, one for each of A1 and
            // A2.
            Assert.Equal(2, runSql.RunDataAddAll(table));
            Assert.Equal(2, Convert.ToInt32(runSql.ExecuteScalar("select count(1) from sy_dict where lb='addall'")));
            // This is the overload that takes a table name and condition. It clears both rows so
            // DataExists can confirm they are gone.
            runSql.RunDataDel("sy_dict", "lb='addall'");
            Assert.False(runSql.DataExists("sy_dict", "lb='addall'"));
        }

        [Fact]
        public void SelectTopWithWhereAndOrderAsTheCodeWritesIt()
        {
            var runSql = new RunSqlCommon();
            // Two rows are inserted in one statement. The later row gets the higher ID, so "order
            // by id desc" must return T2 first.
            runSql.ExecuteNonQuery("insert into sy_dict (lb, bm, mc) values ('toptest', 'T1', 'first'), ('toptest', 'T2', 'last')");
            // T-SQL "top 1" is sent as written. The test expects exactly one row back from this
            // connection.
            DataTable table = runSql.GetDataTableSql("Select top 1 * from sy_dict where lb='toptest' order by id desc", "sy_dict");
            // Cleanup runs before the assertions, so a failed check does not leave test rows
            // behind.
            runSql.RunDataDel("sy_dict", "lb='toptest'");
            Assert.Single(table.Rows);
            Assert.Equal("T2", table.Rows[0]["BM"]);
            // This relies on a seeded sy_set row and shows that a Chinese literal in the condition
            // matches.
            Assert.True(runSql.DataExists("sy_set", "ITEMNAME='软件重复运行'"));
        }

        [Fact]
        public void TSqlBracketsConcatIsnullAndGetdateRunOnTheServer()
        {
            var runSql = new RunSqlCommon();
            // Bracketed names, the N prefix and `+` concatenation are T-SQL forms. The stored
            // value becomes "值:" + itemname + "-x".
            runSql.ExecuteNonQuery("update sy_set set [strvalue2]=N'值:' + [itemname] + '-' + 'x' where [itemname]='主界面显示导航'");
            DataTable table = runSql.GetDataTableSql(
                "select top 1 isnull(strvalue2,'') + '!' as v, isnull(numvalue1, 0) as n, getdate() as t from sy_set where itemname='主界面显示导航'", "sy_set");
            // Traced: strvalue2 is "值:主界面显示导航-x", and isnull appends "!" to it.
            Assert.Equal("值:主界面显示导航-x!", table.Rows[0]["v"]);
            // numvalue1 on this seeded row is null or 0, and isnull turns either into 0.
            Assert.Equal(0m, Convert.ToDecimal(table.Rows[0]["n"]));
            // getdate() must come back as a server time within five minutes of the local clock.
            Assert.True(Math.Abs((DateTime.Now - Convert.ToDateTime(table.Rows[0]["t"])).TotalMinutes) < 5);
        }

        [Fact]
        public void FreeSqlAdoTakesNamedParameters()
        {
            var runSql = new RunSqlCommon();
            // Parameter names are given without "@" in the dictionary, while the SQL uses "@bm".
            // This first call shows that Dictionary<string,string> works as a parameter bag.
            DataTable dt = runSql._iFreeSql.Ado.ExecuteDataTable("select top 1 * from sy_dict where lb='xzqh' and bm=@bm",
                new Dictionary<string, string> { { "bm", "140000" } });
            Assert.Equal("山西省", dt.Rows[0]["MC"]);

            // An anonymous object is also accepted as a parameter bag. Its property names match
            // the "@" names in the SQL.
            runSql._iFreeSql.Ado.ExecuteNonQuery("update sy_set set strvalue2=@sn where itemname=@name", new { sn = "S1", name = "护理开始时间" });
            // ExecuteScalar returns the value written one statement earlier through the same named
            // parameter.
            Assert.Equal("S1", runSql._iFreeSql.Ado.ExecuteScalar("SELECT TOP 1 strvalue2 FROM sy_set WHERE itemname=@name",
                new Dictionary<string, object> { { "name", "护理开始时间" } }));
        }

        [Fact]
        public void IniKeysRoundTripInTheStartUpFolder()
        {
            const string file = "znhis_test.ini";
            // The INI file sits next to the test binaries, in the start-up folder the INI helpers
            // resolve against.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            // Delete first, so leftovers from an earlier run cannot change the line count checked
            // below.
            File.Delete(path);
            // The jagged-array form writes several keys at once, each as a key/value pair. SoftVer
            // is written with an empty value.
            DataPublic._znrw.IniWriteN(file, new string[][] { new string[] { "SoftVer", "" }, new string[] { "Login", "EOEK" } });
            DataPublic._znrw.IniWriteN(file, "znselks", "内科");
            // Rewriting Login replaces its earlier value. A value that contains "=" must survive
            // the round trip.
            DataPublic._znrw.IniWriteN(file, "Login", "X=Y", "");

            Assert.Equal("X=Y", DataPublic._znrw.IniReadN(file, "Login", ""));
            // An empty stored value is returned as "" rather than the default "def", so a
            // present-but-empty key differs from a missing one.
            Assert.Equal("", DataPublic._znrw.IniReadN(file, "SoftVer", "def"));
            // In the array form, a one-element entry is just a key, and a two-element entry is a
            // key plus its default. The missing key "none" therefore yields "默认".
            Dictionary<string, string> values = DataPublic._znrw.IniReadN(file, new[] { new[] { "znselks" }, new[] { "none", "默认" } });
            Assert.Equal("内科", values["znselks"]);
            Assert.Equal("默认", values["none"]);
            // One line for each of the three keys shows that the second Login write replaced its
            // line instead of adding one.
            Assert.Equal(3, File.ReadAllLines(path).Length);
            File.Delete(path);
        }
    }
}
