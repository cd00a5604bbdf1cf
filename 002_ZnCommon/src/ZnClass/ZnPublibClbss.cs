using System.Windows.Forms;
using ZnCommon.SoftInfo;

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
    }
}
