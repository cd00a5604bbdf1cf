using System;
using System.Globalization;
using System.Text;

namespace SkqExtensions
{
    /// <summary>
    /// Conversions used all over the program (called as SkqConvert.X(value) or, through
    /// SkqExtension, as value.X()). Each one takes whatever a DataRow, a control or a
    /// model hands it (null and DBNull included) and never throws: blank or unreadable values
    /// give the type's empty value (0, "", false, DateTime.MinValue).
    /// </summary>
    public static class SkqConvert
    {
        private static readonly string[] DateFormats =
            { "yyyyMMdd", "yyyyMMddHHmmss", "yyyyMMddHHmm", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss" };

        public static string ToStr(object obj)
        {
            if (obj == null || obj is DBNull) return "";
            return obj.ToString();
        }

        public static string ToStrTrim(object obj) => ToStr(obj).Trim();

        public static decimal ToDecimal(object obj)
        {
            if (obj == null || obj is DBNull) return 0M;
            if (obj is decimal d) return d;
            if (obj is bool b) return b ? 1M : 0M;
            if (obj is IConvertible && !(obj is string) && !(obj is char) && !(obj is DateTime))
            {
                try { return Convert.ToDecimal(obj, CultureInfo.InvariantCulture); }
                catch (OverflowException) { return 0M; }
            }
            return decimal.TryParse(ToStrTrim(obj), NumberStyles.Any, CultureInfo.InvariantCulture, out var v) ? v : 0M;
        }

        public static decimal ToDecimal1(object obj) => Math.Round(ToDecimal(obj), 1, MidpointRounding.AwayFromZero);

        public static decimal ToDecimal2(object obj) => Math.Round(ToDecimal(obj), 2, MidpointRounding.AwayFromZero);

        public static decimal ToDecimal4(object obj) => Math.Round(ToDecimal(obj), 4, MidpointRounding.AwayFromZero);

        /// <summary>Whole part of the value (the fraction is cut off); blank or bad text is 0.</summary>
        public static int ToInt(object obj)
        {
            if (obj is int i) return i;
            var d = ToDecimal(obj);
            if (d > int.MaxValue || d < int.MinValue) return 0;
            return (int)decimal.Truncate(d);
        }

        public static bool ToBool(object obj)
        {
            if (obj == null || obj is DBNull) return false;
            if (obj is bool b) return b;
            var s = ToStrTrim(obj);
            if (bool.TryParse(s, out var v)) return v;
            return ToDecimal(obj) != 0M;
        }

        public static DateTime ToDateTime(object obj)
        {
            if (obj == null || obj is DBNull) return DateTime.MinValue;
            if (obj is DateTime dt) return dt;
            var s = ToStrTrim(obj);
            if (s.Length == 0) return DateTime.MinValue;
            if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var v)) return v;
            return DateTime.TryParse(s, out v) ? v : DateTime.MinValue;
        }

        /// <summary>The value as a date in the given format; "" when it is no date.</summary>
        public static string ToDateTimeStringValue(object obj, string format)
        {
            var dt = ToDateTime(obj);
            return dt == DateTime.MinValue ? "" : dt.ToString(format, CultureInfo.InvariantCulture);
        }

        public static string ToDateTimeString(object obj) => ToDateTimeStringValue(obj, "yyyy-MM-dd HH:mm:ss");

        public static string ToDateString(object obj) => ToDateTimeStringValue(obj, "yyyy-MM-dd");

        /// <summary>The member of that name (any case); the enum's default when there is none.</summary>
        public static T ToEnum<T>(object obj) where T : struct
        {
            return Enum.TryParse(ToStrTrim(obj), true, out T value) ? value : default(T);
        }

        /// <summary>Base64 of the text's bytes in the given encoding (UTF-8 when null).</summary>
        public static string ToBase64Encode(string str, Encoding encoding = null)
        {
            return Convert.ToBase64String((encoding ?? Encoding.UTF8).GetBytes(str ?? ""));
        }
    }
}
