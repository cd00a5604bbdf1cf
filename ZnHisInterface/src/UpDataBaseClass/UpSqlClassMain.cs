/*
 * Routes insurance uploads by the InterfaceUnit value read from ZnIgdjm.ini and cached in a static
 * field. Only one named unit triggers any upload.
 */
using System.Data;
using ZnCommon.ZnClass;
using SkqExtensions;
using ZnHisInterface.YbSeting;

namespace ZnHisInterface.UpDataBaseClass
{
    public class UpSqlClassMain
    {
        static string strItype = "";
        public static string _strItype
        {
            get
            {
                // An empty value is re-read on every access, so a missing ini entry is looked up
                // again each time.
                if (string.IsNullOrEmpty(strItype))
                {
                    strItype = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "InterfaceUnit", "");
                }

                return strItype;
            }
            set { strItype = value; }
        }

        /// <summary>
        /// 医保上传入口
        /// </summary>
        /// <param name="dtCfq"></param>
        /// <param name="dtFym"></param>
        public static void DataSqlUpLoad(DataTable dtCfq, DataTable dtFym)
        {
            // Any other unit name does nothing. For the matched unit, outpatient data is added
            // first, then inpatient data.
            switch (_strItype)
            {
                case "北京美迪希兰数据有限公司":
                    BeijingMeidiClass.AddMz(dtCfq, dtFym);
                    BeijingMeidiClass.AddZy();
                    break;
                default:
                    break;
            }
        }
    }
}
