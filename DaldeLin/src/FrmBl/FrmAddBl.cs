using System.Data;
using DaldeLin.Class;
using ZnCommon.ZnClass;

namespace DaldeLin.FrmBl
{
    /// <summary>Picks the record templates (TB_BLMB: XH, MBMC, MBLR) to add to a patient; the list is read once per screen.</summary>
    public class FrmAddBl : FrmPick
    {
        public FrmAddBl(ref DataTable dtTbmb) : base("新增病历", dtTbmb = dtTbmb ?? MySql.GetDataTable("*", "TB_BLMB", "1=1", "XH"), "MBMC")
        {
        }
    }
}
