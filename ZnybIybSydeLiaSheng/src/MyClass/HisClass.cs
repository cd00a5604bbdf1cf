/*
 * Reads a personal-information data row through MyClass.GzGetYb03 with code "04", passes it by
 * reference through HisInterfac.UpDm, then copies its prm_ columns into a new GrxxModel.
 */
using System.Data;
using ZnHisInterface.SfClass;
using SkqExtensions;

namespace ZnybIybSydeLiaSheng.MyClass
{
    public class HisClass
    {      
        /// <summary>
        /// 查询个人信息
        /// </summary>
        /// <returns></returns>
        public GrxxModel QueryGrxx()
        {
            GrxxModel grxxModel = null;
            WeldeDor.EldeRex.HisInterfac hisInterfac = new WeldeDor.EldeRex.HisInterfac();
            DataRow dr = MyClass.GzGetYb03("04");
            // A null row leaves grxxModel null, so callers get null rather than an empty model.
            if (dr != null)
            {
                // Because dr is passed by ref, UpDm may replace the row before its columns are
                // read.
                hisInterfac.UpDm(ref dr);
                // The card type fksf is always set to 医保, whatever the row holds.
                grxxModel = new GrxxModel
                {
                    ylzh = dr["prm_aac001"].ToStr(),
                    xm = dr["prm_aac003"].ToStr(),
                    csrq = dr["prm_aac006"].ToDateTime(),
                    nl = dr["prm_akc023"].ToStr(),
                    xb = dr["prm_aac004"].ToStr(),
                    sfzh = dr["prm_aac002"].ToStr(),
                    dz = dr["prm_aab004"].ToStr(),
                    rysx = dr["prm_akc021"].ToStr(),
                    fksf = "医保"
                };
            }
            return grxxModel;
        }
    }
}
