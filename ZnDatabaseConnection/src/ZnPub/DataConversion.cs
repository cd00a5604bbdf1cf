using System;

namespace ZnDatabaseConnection.ZnPub
{
    /// <summary>Values from DataRows and other objects; null, DBNull and text that does not parse give the type's empty value.</summary>
    public static class DataConversion
    {
        public static string GetValueString(object value) => value == null || value is DBNull ? "" : Convert.ToString(value);

        public static decimal GetValueDecimal(object value) => decimal.TryParse(GetValueString(value).Trim(), out decimal result) ? result : 0m;

        public static int GetValueInt(object value)
        {
            string text = GetValueString(value).Trim();
            if (int.TryParse(text, out int result)) return result;
            return decimal.TryParse(text, out decimal number) ? (int)number : 0;
        }

        /// <summary>True for a true boolean, a non-zero number, "true"/"是".</summary>
        public static bool GetValueBool(object value)
        {
            if (value is bool flag) return flag;
            string text = GetValueString(value).Trim();
            if (bool.TryParse(text, out bool result)) return result;
            if (decimal.TryParse(text, out decimal number)) return number != 0;
            return text == "是";
        }

        /// <summary>DateTime.MinValue when there is no date.</summary>
        public static DateTime GetValueDateTime(object value)
        {
            if (value is DateTime date) return date;
            return DateTime.TryParse(GetValueString(value).Trim(), out DateTime result) ? result : DateTime.MinValue;
        }
    }
}
