using System;
using ZnCommon.enums;
using ZnDatabaseConnection.ZnPub;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// The running session: which system this installation is (from dbconfig.ini), the user who
    /// logged in, and the dealer-registration state of the insurance interface.
    /// </summary>
    public static class ZnCurrentClass
    {
        /// <summary>The system kind: sysEn is dbconfig.ini's sysEn, sysFl its sysFl parsed as SysLbEnum.</summary>
        public class SysLbModel
        {
            public string sysEn = DataPublic._znrw.IniReadN("dbconfig.ini", "sysEn", "").Trim();
            public SysLbEnum sysFl = Enum.TryParse(DataPublic._znrw.IniReadN("dbconfig.ini", "sysFl", "").Trim(), out SysLbEnum fl) ? fl : SysLbEnum.基层通用版;
        }

        /// <summary>The logged-in user; the login sets it.</summary>
        public class UserModel
        {
            public string userBm = "";
            public string userXm = "";
            public string kcMc = "";
            public string dwMc = "";
        }

        /// <summary>
        /// Dealer registration of the insurance interface: isYbQx says it is registered,
        /// ybRqSheng is the date the 山东省省直 registration runs out. Only the registration sets them.
        /// </summary>
        public class PublicModelClass
        {
            public bool isYbQx;
            public DateTime ybRqSheng;
        }

        public static SysLbModel SysLb = new SysLbModel();
        public static UserModel User = new UserModel();
        public static PublicModelClass PublicModel = new PublicModelClass();

        /// <summary>The dongle information string as the program gives it (kept encoded).</summary>
        public static string _stringMess { get; private set; }

        /// <summary>Keeps the dongle information string the program starts with, as given.</summary>
        public static void SetStringMess(string mess)
        {
            _stringMess = mess;
        }
    }
}
