/*
 * Turns Base64 DES ciphertext back into UTF-8 text. GetBytes shapes the key and IV strings into
 * 8-byte blocks, and the two-argument overload reuses the key as the IV. Bad Base64 or a wrong key
 * gives "" rather than an exception.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZnDatabaseConnection.ZnPub
{
    /// <summary>DES (CBC, PKCS7) of Base64 text: the key's first 8 bytes, the IV the same unless given.</summary>
    public static class ZnDecryptDesEncryptDes
    {
        /// <summary>
        /// Pads with spaces or cuts to eight characters, so "abc" becomes "abc" plus five spaces;
        /// null counts as "".
        /// </summary>
        private static byte[] GetBytes(string text) => Encoding.UTF8.GetBytes((text ?? "").PadRight(8).Substring(0, 8));

        public static string DecryptDes(string text, string key) => DecryptDes(text, key, key);

        /// <summary>"" when the text is not DES of this key.</summary>
        public static string DecryptDes(string text, string key, string iv)
        {
            try
            {
                byte[] data = Convert.FromBase64String(text ?? "");
                using (var des = new DESCryptoServiceProvider())
                using (var stream = new MemoryStream())
                {
                    using (var crypto = new CryptoStream(stream, des.CreateDecryptor(GetBytes(key), GetBytes(iv)), CryptoStreamMode.Write))
                    {
                        // Closing the CryptoStream flushes the final block and checks the PKCS7
                        // padding, so stream is read only after it.
                        crypto.Write(data, 0, data.Length);
                    }
                    return Encoding.UTF8.GetString(stream.ToArray());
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
    }
}
