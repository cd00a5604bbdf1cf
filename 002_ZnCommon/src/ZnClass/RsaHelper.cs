using System.Security.Cryptography;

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
    }
}
