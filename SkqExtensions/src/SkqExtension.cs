using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SkqExtensions
{
    /// <summary>
    /// The conversions of <see cref="SkqConvert"/> as extension methods, their Skq-prefixed
    /// generation, and the small string and control helpers.
    /// </summary>
    public static class SkqExtension
    {
        public static string ToStr(this object obj) => SkqConvert.ToStr(obj);

        public static string ToStrTrim(this object obj) => SkqConvert.ToStrTrim(obj);

        public static int ToInt(this object obj) => SkqConvert.ToInt(obj);

        public static decimal ToDecimal(this object obj) => SkqConvert.ToDecimal(obj);

        public static decimal ToDecimal2(this object obj) => SkqConvert.ToDecimal2(obj);

        public static decimal ToDecimal4(this object obj) => SkqConvert.ToDecimal4(obj);

        public static bool ToBool(this object obj) => SkqConvert.ToBool(obj);

        public static DateTime ToDateTime(this object obj) => SkqConvert.ToDateTime(obj);

        public static string ToDateTimeString(this object obj) => SkqConvert.ToDateTimeString(obj);

        public static string ToDateString(this object obj) => SkqConvert.ToDateString(obj);

        public static string ToDateTimeStringValue(this object obj, string format) => SkqConvert.ToDateTimeStringValue(obj, format);

        public static string ToBase64Encode(this string str, Encoding encoding = null) => SkqConvert.ToBase64Encode(str, encoding);

        /// <summary>A binary column's bytes; null when the value holds none.</summary>
        public static byte[] ToBytes(this object obj) => obj as byte[];

        public static string SkqToStr(this object obj) => SkqConvert.ToStr(obj);

        public static string SkqToStrTrim(this object obj) => SkqConvert.ToStrTrim(obj);

        public static int SkqToInt(this object obj) => SkqConvert.ToInt(obj);

        public static decimal SkqToDecimal(this object obj) => SkqConvert.ToDecimal(obj);

        public static DateTime SkqToDateTime(this object obj) => SkqConvert.ToDateTime(obj);

        public static string SkqToDateTimeString(this object obj) => SkqConvert.ToDateTimeString(obj);

        public static string SkqToDateString(this object obj) => SkqConvert.ToDateString(obj);

        public static bool SkqIsNullOrWhiteSpace(this string str) => string.IsNullOrWhiteSpace(str);

        public static bool IsAllChinese(this string str) => !string.IsNullOrEmpty(str) && Regex.IsMatch(str, @"^[\u4e00-\u9fa5]+$");

        public static void Message(this string message) => SkqMess.Message(message);

        public static void Message(this string message, int seconds, IWin32Window owner = null) => SkqMess.Message(message, seconds, owner);

        public static bool MessageOKCancel(this string message) => SkqMess.MessageOKCancel(message);

        /// <summary>DES (CBC, PKCS7) of the text's UTF-8 bytes as Base64; key and IV are their first 8 characters.</summary>
        public static string EncryptDes(this string text, string key, string iv)
        {
            using (var des = new DESCryptoServiceProvider())
            using (var encryptor = des.CreateEncryptor(DesBytes(key), DesBytes(iv)))
            {
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>The text back from <see cref="EncryptDes"/> with the key as IV; "" when it is not DES of this key.</summary>
        public static string DecryptDes(this string text, string key)
        {
            try
            {
                byte[] data = Convert.FromBase64String(text ?? "");
                using (var des = new DESCryptoServiceProvider())
                using (var decryptor = des.CreateDecryptor(DesBytes(key), DesBytes(key)))
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (FormatException)
            {
                return "";
            }
            catch (CryptographicException)
            {
                return "";
            }
        }

        private static byte[] DesBytes(string key) => Encoding.UTF8.GetBytes((key ?? "").PadRight(8).Substring(0, 8));

        /// <summary>
        /// Shows the item whose text, or the part of it before or after the first dot
        /// ("code.name"), equals the value. With no match the first item is shown and false is
        /// returned.
        /// </summary>
        public static bool SetComboValue(this ComboBox combo, string value)
        {
            if (combo.Items.Count == 0) return false;
            value = SkqConvert.ToStrTrim(value);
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

    public static class SkqConvertExtension
    {
        /// <summary>The value itself, so that a call reads value.SkqConvert().ToStr().</summary>
        public static object SkqConvert(this object obj) => obj;
    }
}
