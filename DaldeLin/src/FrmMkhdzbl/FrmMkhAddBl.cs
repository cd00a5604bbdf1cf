using System.Data;
using DaldeLin.Class;
using ZnCommon.ZnClass;

namespace DaldeLin.FrmMkhdzbl
{
    /// <summary>Picks the kinds of modular record (YN_DICT in use: BM, MC, XH) to add to a patient; the list is read once per screen.</summary>
    public class FrmMkhAddBl : FrmPick
    {
        public FrmMkhAddBl(ref DataTable dtTbmb) : base("新增病历", dtTbmb = dtTbmb ?? MySql.GetDataTable("*", "YN_DICT", "ISSY=1", "XH"), "MC")
        {
        }
    }
}
