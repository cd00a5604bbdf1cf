/*
 * Builds the edit fields from the grid settings registered for TB_BLQBAZKDJB, keeping only columns
 * the passed row actually has. After the base form saves, Saved writes the same fields into the
 * case's TB_BLQBAZKDJB row, found by XX_ZYH.
 */
using System.Collections.Generic;
using System.Data;
using SkqExtensions;
using DaldeLin.Class;
using ZnCommon.ZnClass;

namespace DaldeLin.Frm查询
{
    /// <summary>
    /// Edits the quality-register fields (TB_SYSGRIDSET of TB_BLQBAZKDJB) of a case: those of the
    /// front page go to tb_blfzxx1, the others to the case's TB_BLQBAZKDJB row (added when missing).
    /// </summary>
    public class FrmQ病案质控登记表Edit : FrmFieldsEdit
    {
        private readonly List<string> _fields = new List<string>();

        public FrmQ病案质控登记表Edit(DataRow drBlfzxx1) : base("病案质控登记", drBlfzxx1, false)
        {
            Height = 560;
            foreach (DataRow dr in MySql.GetDataTable("FIELNAME,CAPTION", "TB_SYSGRIDSET", "TABLENAME='TB_BLQBAZKDJB'").Rows)
            {
                string field = dr["FIELNAME"].ToStrTrim();
                // ID and XX_ZYH are compared case-insensitively and never made editable, so the
                // key fields cannot be changed here.
                if (field.ToUpper() != "ID" && field.ToUpper() != "XX_ZYH" && drBlfzxx1.Table.Columns.Contains(field))
                {
                    AddField(field, dr["CAPTION"].ToStrTrim());
                    _fields.Add(field);
                }
            }
        }

        protected override void Saved()
        {
            DataTable dt = _runSql.GetDataTableSql("SELECT * FROM TB_BLQBAZKDJB WHERE XX_ZYH=@zyh", "TB_BLQBAZKDJB",
                new Dictionary<string, object> { { "@zyh", _dr["XX_ZYH"].ToStrTrim() } });
            // When the case has no row yet, a detached new row is used; it enters the table only
            // through RunDataAdd.
            DataRow drE = dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
            drE["XX_ZYH"] = _dr["XX_ZYH"];
            foreach (string field in _fields)
            {
                // Fields missing from TB_BLQBAZKDJB are skipped rather than throwing.
                if (dt.Columns.Contains(field)) drE[field] = _dr[field];
            }
            // The lookup result decides between update and insert, so each case keeps at most one
            // row through this path.
            if (dt.Rows.Count > 0)
            {
                _runSql.RunDataEdit(drE);
            }
            else
            {
                _runSql.RunDataAdd(drE);
            }
        }
    }
}
