using System.Data;
using DaldeLin.Class;

namespace DaldeLin.Frm查询
{
    /// <summary>Changes one attribute (field, shown as caption) of a case, picked from the report's choices.</summary>
    public class Frm修改基本字段 : FrmFieldsEdit
    {
        public Frm修改基本字段(DataRowView drv, string field, string caption, string[] choices) : base("修改" + caption, drv.Row, false)
        {
            AddField(field, caption, choices);
        }
    }
}
