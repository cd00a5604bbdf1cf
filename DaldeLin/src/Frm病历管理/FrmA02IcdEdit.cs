using System.Data;
using DaldeLin.Class;

namespace DaldeLin.Frm病历管理
{
    /// <summary>Adds ("A") or edits an ICD-10 row: one box per field of the list.</summary>
    public class FrmA02IcdEdit : FrmFieldsEdit
    {
        public FrmA02IcdEdit(string strAddEdit, DataRow dr, string[] fields) : base("疾病ICD编码", dr, strAddEdit == "A")
        {
            foreach (string field in fields)
            {
                if (dr.Table.Columns.Contains(field) && field.ToUpper() != "ID")
                {
                    AddField(field, dr.Table.Columns[field].Caption);
                }
            }
        }
    }
}
