using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SkqExtensions
{
    /// <summary>The Skq-prefixed generation of the conversions and the small string and control helpers.</summary>
    public static class SkqExtension
    {
        public static string SkqToStr(this object obj) => obj.ToStr();

        public static string SkqToStrTrim(this object obj) => obj.ToStrTrim();

        public static int SkqToInt(this object obj) => obj.ToInt();

        public static decimal SkqToDecimal(this object obj) => obj.ToDecimal();

        public static DateTime SkqToDateTime(this object obj) => obj.ToDateTime();

        public static string SkqToDateTimeString(this object obj) => obj.ToDateTimeString();

        public static string SkqToDateString(this object obj) => obj.ToDateString();

        public static bool SkqIsNullOrWhiteSpace(this string str) => string.IsNullOrWhiteSpace(str);

        public static bool IsAllChinese(this string str) => !string.IsNullOrEmpty(str) && Regex.IsMatch(str, @"^[\u4e00-\u9fa5]+$");

        /// <summary>
        /// Shows the item whose text, or the part of it before or after the first dot
        /// ("code.name"), equals the value. With no match the first item is shown and false is
        /// returned.
        /// </summary>
        public static bool SetComboValue(this ComboBox combo, string value)
        {
            if (combo.Items.Count == 0) return false;
            value = value.ToStrTrim();
            for (int i = 0; i < combo.Items.Count; i++)
            {
                string text = combo.GetItemText(combo.Items[i]);
                string[] parts = text.Split('.');
                if (value == text || parts[0].Trim() == value || parts.Length > 1 && parts[1].Trim() == value)
                {
                    combo.SelectedIndex = i;
                    return true;
                }
            }
            combo.SelectedIndex = 0;
            return false;
        }
    }
}
