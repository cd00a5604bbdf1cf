/*
 * Pins down the conversion, rounding, DES, INI and model-mapping rules of the SkqExtensions
 * helpers as independent xUnit facts. Most facts work on in-memory values only. The INI fact is
 * the one that touches the disk: it uses a uniquely named temp file and deletes it in finally,
 * even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SkqExtensions;
using Xunit;

namespace ZnHis.Tests
{
    /// <summary>The rules of SkqExtensions that the program's callers rely on.</summary>
    public class SkqExtensionsTests
    {
        [Fact]
        public void BlankOrBadValuesConvertToEmptyValues()
        {
            // Each of these five inputs (null, DB null, empty, blank and non-numeric) must fall
            // back to the empty value of every converter instead of throwing.
            foreach (object value in new object[] { null, DBNull.Value, "", "  ", "abc" })
            {
                Assert.Equal(0, value.ToInt());
                Assert.Equal(0M, value.ToDecimal());
                Assert.False(value.ToBool());
                Assert.Equal("", value.ToDateString());
            }
            Assert.Equal("", DBNull.Value.ToStr());
            Assert.Equal("x", " x ".ToStrTrim());
            // The value is trimmed and truncated, not rounded, so 12.9 gives 12.
            Assert.Equal(12, " 12.9 ".ToInt());
            Assert.True("1".ToBool());
            // A fourteen-digit compact stamp is split into its date and time parts, with
            // separators added.
            Assert.Equal("2024-03-01 08:05:00", "20240301080500".ToDateTimeString());
            Assert.Equal(DayOfWeek.Monday, SkqConvert.ToEnum<DayOfWeek>(" monday "));
            // An empty name yields the enum's default instead of an exception; the name above is
            // matched ignoring case and surrounding spaces.
            Assert.Equal(default(DayOfWeek), SkqConvert.ToEnum<DayOfWeek>(""));
        }

        [Fact]
        public void RoundingGoesHalfAwayFromZero()
        {
            // Midpoints go away from zero, not to even: 6.25 becomes 6.3 where banker's rounding
            // would give 6.2, and -2.345 becomes -2.35.
            Assert.Equal(6.3M, SkqConvert.ToDecimal1(6.25M));
            Assert.Equal(1.01M, "1.005".ToDecimal2());
            Assert.Equal(-2.35M, SkqConvert.ToDecimal2(-2.345M));
            Assert.Equal(0.1235M, 0.12345M.ToDecimal4());
        }

        [Fact]
        public void DesRoundTripsAndRefusesAnotherKey()
        {
            string secret = "隐私内容 1".EncryptDes("key12345", "key12345");
            Assert.Equal("隐私内容 1", secret.DecryptDes("key12345"));
            // Decrypting with a different key returns an empty string instead of throwing, so
            // callers must test for empty.
            Assert.Equal("", secret.DecryptDes("other123"));
        }

        [Fact]
        public void IniValuesRoundTripAndMissingOnesAreEmpty()
        {
            // A GUID in the name keeps runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "skq_" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                var ini = new SkqIniFile(path);
                Assert.Equal("", ini.ReadValue("Hqms", "yybh"));
                ini.WriteValue("Hqms", "yybh", "H001");
                ini.WriteValue("Login", "jbrXm", "张三");
                ini.WriteValue("Hqms", "yymc", "医院");
                // Writing an existing key again must replace its value rather than add a second
                // entry. The fresh instance below proves the values reached the file.
                ini.WriteValue("Hqms", "yybh", "H002");
                var again = new SkqIniFile(path);
                Assert.Equal("H002", again.ReadValue("Hqms", "yybh"));
                Assert.Equal("医院", again.ReadValue("Hqms", "yymc"));
                Assert.Equal("张三", again.ReadValue("Login", "jbrXm"));
                // Keys are looked up per section: yybh exists only under Hqms, so Login gives
                // empty.
                Assert.Equal("", again.ReadValue("Login", "yybh"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The lower-case property names match the JSON keys and table columns by name. The
        /// nullable amount checks that null survives each round trip.
        /// </summary>
        public class Row
        {
            public string code { get; set; }
            public decimal? amount { get; set; }
            public DateTime time { get; set; }
        }

        [Fact]
        public void JsonAndTablesRoundTripModels()
        {
            var rows = new List<Row> { new Row { code = "A1", amount = 12.5M, time = new DateTime(2024, 3, 1, 8, 5, 0) }, new Row { code = "B2" } };
            List<Row> back = rows.ToJson().ToModel<List<Row>>();
            Assert.Equal("A1", back[0].code);
            Assert.Equal(12.5M, back[0].amount);
            Assert.Equal(rows[0].time, back[0].time);
            Assert.Null(back[1].amount);

            // Mapped columns come first, in the dictionary's order, under its captions, so amount
            // comes before code. A null amount becomes DBNull.
            DataTable dt = back.ToSkqDataTable(new Dictionary<string, string> { { "amount", "金额" }, { "code", "编码" } });
            Assert.Equal(new[] { "金额", "编码" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName });
            Assert.Equal(DBNull.Value, dt.Rows[1]["金额"]);

            DataTable raw = back.ToSkqDataTable();
            // Without a mapping, columns keep the property names so the table maps back, and
            // DBNull returns as null.
            List<Row> fromTable = SkqModel.ToSkqList<Row>(raw);
            Assert.Equal(12.5M, fromTable[0].amount);
            Assert.Null(fromTable[1].amount);
            Assert.Equal(rows[0].time, fromTable[0].time);
        }
    }
}
