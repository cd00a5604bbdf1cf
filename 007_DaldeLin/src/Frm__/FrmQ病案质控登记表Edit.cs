using System.Data;
using SkqExtensions;
using DaldeLin.Class;
using ZnCommon.ZnClass;

namespace DaldeLin.Frm查询
{
    /// <summary>Edits the quality-register fields (TB_SYSGRIDSET of TB_BLQBAZKDJB) of a case.</summary>
    public class FrmQ病案质控登记表Edit : FrmFieldsEdit
    {
        public FrmQ病案质控登记表Edit(DataRow drBlfzxx1) : base("病案质控登记", drBlfzxx1, false)
        {
            Height = 560;
            foreach (DataRow dr in MySql.GetDataTable("FIELNAME,CAPTION", "TB_SYSGRIDSET", "TABLENAME='TB_BLQBAZKDJB'").Rows)
            {
                string field = dr["FIELNAME"].ToStrTrim();
                if (field.ToUpper() != "ID" && field.ToUpper() != "XX_ZYH" && drBlfzxx1.Table.Columns.Contains(field))
                {
                    AddField(field, dr["CAPTION"].ToStrTrim());
                }
            }
        }
    }
}
