using System;
using System.Security.Cryptography;
using System.Text;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// RSA是非对称加密算法
    /// </summary>
    public class RsaHelper
    {
        #region .NET生成的密钥
        /// <summary>
        /// Private constant fixed at compile time, so changing it requires rebuilding this library.
        /// </summary>
        private const string _privateKey = "<RSA_PRIVATE_KEY_XML_PLACEHOLDER>";
        #endregion

        /// <summary>
        /// Decrypts the Base64 text with the RSA private key given as XML. Text that the key
        /// cannot decrypt (or a key that is no key) gives an empty string.
        /// </summary>
        public static string RsaDecrypt(string cipherText, string privateKeyXml)
        {
            if (string.IsNullOrWhiteSpace(cipherText)) return "";
            try
            {
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(privateKeyXml);
                    return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(cipherText), false));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
