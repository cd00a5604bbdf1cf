/*
 * Hashing helpers that encode every string input as UTF-8 and return raw bytes, hex text or Base64
 * text, depending on the method. The methods are independent and share no state.
 */
using SkqExtensions;
using System;
using System.Linq;
using System.Text;

namespace Ipublic.Iclass
{
  public  class DigestUtils
    {

        /// <summary>
        /// HMACSHA256加密
        /// </summary>
        /// <returns>the signature for the data</returns>
        public static byte[] HmacSha256(string key, string data)
        {

            byte[] dataBytes = Encoding.UTF8.GetBytes(data);
            // The key is UTF-8 encoded as well; the result is the raw 32-byte HMAC-SHA256 value,
            // with no hex or Base64 step.
            using (var hmac = new System.Security.Cryptography.HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                return hmac.ComputeHash(dataBytes);

            }
        }


        /// <summary>
        /// sha256加密
        /// </summary>
        /// <param name="data">待加密数据</param>
        ///  <param name="toLowerCase">是否转小写</param>
        /// <returns>加密后字符串</returns>
        public static string Sha256(string data, bool toLowerCase = true)
        {
            byte[] dataBytes = Encoding.UTF8.GetBytes(data);
            string str = "";
            using (System.Security.Cryptography.SHA256 sha = System.Security.Cryptography.SHA256.Create())
            {
                byte[] mdBytes = sha.ComputeHash(dataBytes);
                // BitConverter yields pairs like "3A-F0-…"; dropping the dashes leaves 64 hex
                // characters for the 32-byte digest.
                string sBuilder = BitConverter.ToString(mdBytes).Replace("-", string.Empty);
                // Only the letters A–F change case, so callers comparing digests must pick the
                // same toLowerCase value.
                str = toLowerCase ? sBuilder.ToLower() : sBuilder.ToUpper();
            }
            return str;
        }

        /// <summary>
        /// 生成hmacsha1密文
        /// </summary>
        /// <param name="text"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string HmacSha1(string text, string key)
        {
            var hmacsha1 = new System.Security.Cryptography.HMACSHA1();
            hmacsha1.Key = Encoding.UTF8.GetBytes(key);

            var dataBuffer = Encoding.UTF8.GetBytes(text);
            var hashBytes = hmacsha1.ComputeHash(dataBuffer);
            // The 20-byte HMAC-SHA1 digest becomes a 28-character Base64 string.
            return Convert.ToBase64String(hashBytes);
        }

        /// <summary>
        /// Md5加密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Md5Hex(string input)
        {
            byte[] data = Encoding.UTF8.GetBytes(input);
            System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create();
            byte[] hash = md5Hash.ComputeHash(data);

            var sBuilder = new StringBuilder();

            for (int i = 0; i < hash.Length; i++)
            {
                // "x2" writes each byte as two lowercase, zero-padded hex digits, for example 0x0A
                // becomes "0a", so the 16-byte MD5 yields 32 characters.
                sBuilder.Append(hash[i].ToString("x2"));
            }
            return SkqConvert.ToStr(sBuilder);
        }
    }
}
