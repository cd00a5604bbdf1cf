using System.Data;
using DaldeLin.Class;

namespace DaldeLin.FrmBagl
{
    /// <summary>Changes the cabinet number (XX_SGH) under which a case is filed.</summary>
    public class Frm修改上柜号 : FrmFieldsEdit
    {
        public Frm修改上柜号(DataRow drBlfzxx1) : base("修改上柜号", drBlfzxx1, false)
        {
            AddField("XX_SGH", "上柜号");
        }
    }
}
