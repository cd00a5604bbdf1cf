using System;
using System.IO;
using System.Windows.Forms;
using ZnCommon.SoftInfo;
using ZnDatabaseConnection.ZnPub;

namespace ZnCommon.ZnClass
{
    public class ZnPublibClbss
    {
        /// <summary>
        /// Public static instances created on first use of the class and shared by every caller.
        /// </summary>
        public static ZnSoftActivation _znsa = new ZnSoftActivation();
        /// <summary>
        /// Also static, so every caller shares one hardware-info instance.
        /// </summary>
        public static ZnHardwareInfo _znh = new ZnHardwareInfo();
    }

    // ReSharper disable once InconsistentNaming
    public class ZnCfVer
    {
        /// <summary>
        /// The licensed software version: the DES-encrypted text of StartupPath\fileName decrypted
        /// with the key. No file, or text the key does not open, gives an empty version.
        /// </summary>
        public static string GetVerSoft(string key, string fileName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            if (!File.Exists(path)) return "";
            try
            {
                return ZnDecryptDesEncryptDes.DecryptDes(File.ReadAllText(path).Trim(), key);
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
