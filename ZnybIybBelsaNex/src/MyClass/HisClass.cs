/*
 * Builds a GrxxModel from the row that MyClass.GzGetYb03 returns, first passing that row through
 * HisInterfac.UpDm. The method returns null when no row comes back.
 */
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using ZnDatabaseConnection;
using ZnHisInterface.SfClass;

namespace ZnybIybBelsaNex.MyClass
{
    public class HisClass
    {
        public GrxxModel QueryGrxx()
        {
            GrxxModel grxxModel = null;

            WeldeDor.EldeRex.HisInterfac hisInterfac = new WeldeDor.EldeRex.HisInterfac();

            var rowGrxx = MyClass.GzGetYb03();
            if (rowGrxx != null)
            {
                grxxModel = new GrxxModel();

                // UpDm takes the row by ref, so it may modify or replace it before any field is
                // read. This call must stay ahead of the reads below.
                hisInterfac.UpDm(ref rowGrxx);

                // A DBNull column gives an empty string through ToString. A column missing from
                // the row's table makes the indexer throw.
                grxxModel.ylzh = rowGrxx["aac001"].ToString();
                grxxModel.xm = rowGrxx["aac003"].ToString();
                grxxModel.csrq = ZnGeneral.GetValueDateTime(rowGrxx["aac006"].ToString());
                grxxModel.nl = rowGrxx["yke112"].ToString();
                grxxModel.xb = rowGrxx["aac004"].ToString();
                grxxModel.sfzh = rowGrxx["aac002"].ToString();
                grxxModel.dz = rowGrxx["aab003"].ToString();
                grxxModel.rysx = rowGrxx["aac012"].ToString();
                // fksf is always set to this fixed text, whatever the row holds.
                grxxModel.fksf = "医保";

            }

            return grxxModel;
        }
    }
}
