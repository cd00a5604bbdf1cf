/*
 * Reads and writes GZ_YBMAIN rows keyed by a visit number in ZY_ZYH, and writes the totals in
 * zy_fzxxb. Most lookups see only rows whose isdelete is null or false. Writers first fetch the
 * active row with GetGzYbmainDr and fill it from one of four sources: a grid row, a Hashtable
 * column map, a Dictionary or explicit values. They then insert it with RunDataAdd when none was
 * found, or save it with RunDataEdit when one was. Several of them copy the stored values back
 * into the caller's grid row so the screen matches the database. String keys pass through
 * EscapeSql before being placed into SQL text.
 */
using System;
using SkqExtensions;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;

namespace Ipublic.Iclass
{
    public class UpLocaData
    {
        /// <summary>
        /// One instance shared by every static method; it runs the raw SQL statements and the row
        /// add, edit and delete calls of this class.
        /// </summary>
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// Doubles each single quote, so a value like a'b becomes a''b and stays inside a quoted
        /// SQL literal; null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 更新住院费用汇总表 medhistory
        /// </summary>
        /// <param name="Zyh"></param>
        /// <param name="dZfy">总费用</param>
        /// <param name="dBsje">本次报销金额</param>
        /// <param name="bz">备注</param>
        public static void UpZyFzxxb(string Zyh, decimal dZfy, decimal dBsje,string bz)
        {
            // The database computes the patient share CF_GRJF as total minus reimbursed amount.
            // The amount is parenthesised so a negative value such as -5 gives GZZFY-(-5) rather
            // than a double minus. Example: dZfy 100 and dBsje 30 store GZZFY 100, fhbzje and
            // cf_ybjz 30, CF_GRJF 70.
            string sql = string.Format("update zy_fzxxb set GZZFY={1},fhbzje={2},cf_ybjz={2},BZ='{3}',CF_GRJF={1}-({2}) where zy_zyh='{0}'", EscapeSql(Zyh), dZfy, dBsje, EscapeSql(bz));
            _runsqlcommon.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Sets the same five values on the grid row first, so the screen shows them without a
        /// reload. It then writes them to zy_fzxxb, keyed by the row's xx_zyh column.
        /// </summary>
        public static void UpZyFzxxb(DataRow drGrid, decimal dZfy, decimal dBsje, string bz)
        {
            drGrid["GZZFY"] = dZfy;
            drGrid["fhbzje"] = dBsje;
            drGrid["cf_ybjz"] = dBsje;
            drGrid["CF_GRJF"] = dZfy - dBsje;
            drGrid["BZ"] = bz;
            UpZyFzxxb(drGrid["xx_zyh"].ToStr(), dZfy,dBsje, bz);
        }

        static DataTable dtGzYbmain;
        /// <summary>
        /// Loaded on first read. "where 1=2" matches no rows, so the result is an empty table that
        /// carries only the GZ_YBMAIN columns. Assigning null makes the next read query again.
        /// </summary>
        public static DataTable _dtGzYbmain { get { if (dtGzYbmain == null) { dtGzYbmain = _runsqlcommon.GetDataTableSql("select * from GZ_YBMAIN where 1=2", "GZ_YBMAIN"); }return dtGzYbmain; } set => dtGzYbmain = value; }

        /// <summary>
        /// Shared filter for lookups, the NUMS update and deletes: it matches the number and treats
        /// a null or false isdelete as active, so flagged rows are skipped.
        /// </summary>
        private  static string GetGzYbMainWhere(string zyh) { return string.Format(" ZY_ZYH='{0}' and (isdelete is null or isdelete={1}) ", EscapeSql(zyh), MySql.SqlBit(false)); }
        /// <summary>
        /// Returns true with the first active row. Otherwise it returns false with a new detached
        /// row from the same result table; that row already has the GZ_YBMAIN columns, so callers
        /// can fill it and insert it. When several active rows share a number, only the first is
        /// used.
        /// </summary>
        public static bool GetGzYbmainDr(string mzhzyh, out DataRow drGzYbmain)
        {
            DataTable dt =  MySql.GetDataTable("*", "GZ_YBMAIN", GetGzYbMainWhere(mzhzyh));
            if (dt.Rows.Count > 0)
            {
                drGzYbmain = dt.Rows[0];return true;
            }
            else
            {
                drGzYbmain = dt.NewRow();return false;
            }
        }

        /// <summary>
        /// Keys on the grid row's xx_zyh column, whereas the NUMS update and UpGzYbmain(string,
        /// DataRow) read ZY_ZYH instead.
        /// </summary>
        public static bool GetGzYbmainDr(DataRow drGrid, out DataRow drGzYbmain)
        {
            return GetGzYbmainDr(drGrid["xx_zyh"].ToStr(), out drGzYbmain);
        }

        /// <summary>
        /// 门诊号/住院号的有效 GZ_YBMAIN 记录（没有时为空表）
        /// </summary>
        public static DataTable GetGzYbmainDr(string mzhzyh)
        {
            return MySql.GetDataTable("*", "GZ_YBMAIN", GetGzYbMainWhere(mzhzyh));
        }

        public static DataTable GetGzYbmainDr(DataRow drGrid)
        {
            return GetGzYbmainDr(drGrid["xx_zyh"].ToStr());
        }

        /// <summary>
        /// 把网格行中与 GZ_YBMAIN 同名的列写回该号的有效记录（没有记录时不写）
        /// </summary>
        public static void UpGzYbmain(string mzhzyh, ref DataRow drGrid)
        {
            DataRow dr;
            if (GetGzYbmainDr(mzhzyh, out dr))
            {
                MySql.DrToDr(drGrid, ref dr);
                _runsqlcommon.RunDataEdit(dr);
            }
        }


        /// <summary>
        /// The grid row and the stored row get the same two values. The database key is the grid
        /// row's ZY_ZYH, and rows flagged deleted are left untouched.
        /// </summary>
        public static void UpGzYbmain(ref DataRow drGrid,int iNum,decimal dJe)
        {
            drGrid["NUMS"] = iNum;
            drGrid["PRM_YKA055"] = dJe;
            _runsqlcommon.ExecuteNonQuery(String.Format("UPDATE GZ_YBMAIN SET NUMS={0},PRM_YKA055={1} where {2}",iNum,dJe,GetGzYbMainWhere(drGrid["ZY_ZYH"].ToStr())));
        }

        public static void UpGzYbmain(string mz,string mzhzyh,Hashtable hsFiel,Hashtable hsValue,DataRow drRun,ref DataRow drGrid)
        {
            DataRow dr;
            // Insert path: after the mapping is applied, ZY_ZYH and JS=1 are set, so mapped values
            // for those columns are replaced. Update path: ZY_ZYH stays as stored and only JS is
            // forced to 1. Both paths finish by copying the saved row back into drGrid.
            if (!GetGzYbmainDr(mzhzyh, out dr))
            {
                SetYbmainDrValue(mz,ref dr, hsFiel, hsValue, drRun);
                dr["ZY_ZYH"] = mzhzyh;
                dr["JS"] = 1;
                _runsqlcommon.RunDataAdd(dr);
            }
            else {
                SetYbmainDrValue(mz, ref dr, hsFiel, hsValue, drRun);
                dr["JS"] = 1;
                _runsqlcommon.RunDataEdit(dr);
            }
            SetDrGrid(dr, drGrid);
        }

        /// <summary>
        /// Copies each column the two tables share, except ID in any letter case, from the stored
        /// row into drGrid, so the grid row keeps its own key. A null drGrid does nothing. EndEdit
        /// then commits the row's pending changes.
        /// </summary>
        private static void SetDrGrid(DataRow oldDr, DataRow drGrid)
        {
            if (drGrid != null)
            {
                foreach (DataColumn col in drGrid.Table.Columns)
                {
                    if (oldDr.Table.Columns.Contains(col.ColumnName) && col.ColumnName.ToUpper() != "ID")
                        drGrid[col.ColumnName] = oldDr[col.ColumnName];
                }
                drGrid.EndEdit();
            }
        }

        public static void UpGzYbmain(string mz, Hashtable hsFiel, string mzhzyh,DataRow drGrid)
        {
            // No hsValue is passed, so the row is filled only from drGrid through the hsFiel map.
            // The same drGrid then receives the saved values back.
            UpGzYbmain(mz, mzhzyh, hsFiel, null, drGrid, ref drGrid);
        }

        /// <summary>
        /// 清除医保数据
        /// </summary>
        /// <param name="mzhzyh"></param>
        /// <param name="drGrid"></param>
        public static void ClearGzYbmain(string mzhzyh, DataRow drGrid)
        {
            DataRow dr;
            // Without an active row nothing changes. Otherwise every decimal column except ID is
            // set to 0, and the zero is mirrored into drGrid where the grid has that column.
            // prm_yka103 is then blanked in both rows. Other non-decimal columns keep their
            // values.
            if (GetGzYbmainDr(mzhzyh, out dr))
            {
                foreach (DataColumn col in dr.Table.Columns)
                {
                    if (col.ColumnName.ToUpper() != "ID" && col.DataType == typeof(decimal))
                    {
                        dr[col.ColumnName] = 0;
                        if (drGrid != null && drGrid.Table.Columns.Contains(col.ColumnName))
                            drGrid[col.ColumnName] = 0;
                    }
                }
                dr["prm_yka103"] = "";
                if (drGrid != null) drGrid["prm_yka103"] = "";
                _runsqlcommon.RunDataEdit(dr);
            }
        }

        /// <summary>
        /// 设置datarow的相应列的值
        /// </summary>
        /// <param name="dr">目标datarow</param>
        /// <param name="hsFiel">列名对列值对应表</param>
        /// <param name="hsValue">需要更新列值的，数值可为空</param>
        /// <param name="drRun">如果hsvalue为空，则以drrun对应值进行更新</param>
        private static void SetYbmainDrValue(string mz,ref DataRow dr, Hashtable hsFiel, Hashtable hsValue, DataRow drRun)
        {
            // First pass: for each hsValue entry, find the hsFiel entry whose value equals the
            // entry's key ignoring case, and write the hsValue value into the column named by that
            // hsFiel key. Example: hsFiel {colA -> srcA} and hsValue {SRCA -> 5} set colA to "5".
            // Matches on "id" are skipped. Only the first matching hsFiel entry is used.
            if (hsValue != null)
            {
                foreach (DictionaryEntry hsv in hsValue)
                {
                    foreach (DictionaryEntry hsr in hsFiel)
                    {
                        if (hsr.Value.ToStr().ToLower() == hsv.Key.ToStr().ToLower() && hsr.Value.ToStr().ToLower() != "id")
                        {
                            if(dr.Table.Columns.Contains(hsr.Key.ToStr()))
                              dr[hsr.Key.ToStr()] = hsv.Value.ToStr();
                            break;
                        }
                    }
                }
            }
            // Second pass, run after the first, so drRun values win for a column both passes set.
            // Each column name, trimmed and lowercased, is looked up as an hsFiel key, so only
            // lowercase keys can match. The hsFiel value names the drRun column to read. Decimal
            // and int columns get the text converted by ToDecimal; other columns get trimmed text.
            if (drRun != null)
            {
                foreach (DataColumn col in dr.Table.Columns)
                {
                    string sColVal = col.ColumnName.Trim().ToLower();
                    if (hsFiel.ContainsKey(sColVal))
                    {
                        string sDrRunFiel = hsFiel[sColVal].ToStrTrim().ToLower();
                        if(drRun.Table.Columns.Contains(sDrRunFiel) && sDrRunFiel !="id")
                        {
                            if (col.DataType == typeof(decimal)|| col.DataType == typeof(int) )
                                dr[sColVal] = drRun[sDrRunFiel].ToStr().ToDecimal();
                            else
                                dr[sColVal]= drRun[sDrRunFiel].ToStrTrim();
                        }
                    }
                }
            }
            // Written after both passes, so any mapped mz value is replaced by the lowercased,
            // trimmed argument.
            dr["mz"] = mz.ToLower().Trim();
        }

        /// <summary>
        /// Keys are trimmed to name columns and values are trimmed before assignment; a key with no
        /// matching column makes the DataRow indexer throw.
        /// </summary>
        private static void DictToDrValue(ref DataRow dr, Dictionary<string,string> updict)
        {
            foreach (KeyValuePair<string, string> item in updict)
            {
                dr[item.Key.Trim()] = item.Value.Trim();
            }
            dr.EndEdit();
        }

        /// <summary>
        /// 获取医保数据表dr,没有则创建dr
        /// </summary>
        /// <param name="mz"></param>
        /// <param name="mzhzyh"></param>
        /// <param name="dictUp">更新数据字典</param>
        /// <param name="drGrid">原表Datarow</param>
        /// <param name="isSave">是否保存</param>
        /// <returns></returns>
        public static DataRow UpGzYbmain(string mz, string mzhzyh, Dictionary<string, string> dictUp, DataRow drGrid = null , bool isSave = true)
        {
            DataRow dr;
            // A new row is seeded with ZY_ZYH, MZ and isdelete=false before dictUp is applied, so
            // dictUp can override them. It is inserted only when isSave is true; otherwise the
            // caller gets the unsaved detached row. An existing row is saved whatever isSave says.
            if (!GetGzYbmainDr(mzhzyh, out dr))
            {
                dr["ZY_ZYH"] = mzhzyh; dr["MZ"] = mz;dr["isdelete"]=false;
                DictToDrValue(ref dr, dictUp);
                if(isSave)
                    _runsqlcommon.RunDataAdd(dr);
            }
            else
            {
                DictToDrValue(ref dr, dictUp);
                _runsqlcommon.RunDataEdit(dr);
            }

            // The grid is refreshed only when isSave is true, even on the update path where the
            // row was saved.
            if (isSave) SetDrGrid(dr, drGrid);

            return dr;
        }

        public static void UpGzYbmain(string mz, DataRow drGrid)
        {
            string sMzhzyh = drGrid["ZY_ZYH"].ToStr();
            DataRow dr;
            // On insert, the key fields are set before DrToDr copies from the grid. On update they
            // are set after it, so there the given number, mz and isdelete=false take precedence
            // over grid values.
            if (!GetGzYbmainDr(sMzhzyh, out dr))
            {
                dr["ZY_ZYH"] = sMzhzyh;dr["MZ"] = mz;dr["isdelete"]=false;
                MySql.DrToDr(drGrid, ref dr);
                _runsqlcommon.RunDataAdd(dr);
            }
            else
            {
                MySql.DrToDr(drGrid, ref dr);
                dr["ZY_ZYH"] = sMzhzyh; dr["MZ"] = mz;dr["isdelete"] = false;
                _runsqlcommon.RunDataEdit(dr);
            }
        }

        /// <summary>
        /// Uses the active-row filter, so rows already flagged isdelete are not targeted.
        /// </summary>
        public static void DelGzYbmainRow(string zyh)
        {
            _runsqlcommon.RunDataDel("GZ_YBMAIN", GetGzYbMainWhere(zyh));
        }

        public static void UpGzYbmain_ZyJs(DataRow drGrid,Dictionary<string,string> dict)
        {
            DataRow dr;
            // Without an active row the user gets a message and nothing is written. Each
            // dictionary key must name a column in both the stored row and the grid row, because
            // both receive every value. The stored row is saved before the grid row's edit is
            // committed.
            if (!GetGzYbmainDr(drGrid, out dr))
            {
                SkqMess.Message("没有找到登记记录,请核对!"); return;
            }
            foreach (KeyValuePair<string, string> item in dict)
            {
                dr[item.Key] = item.Value;
                drGrid[item.Key] = item.Value;
            }
            _runsqlcommon.RunDataEdit(dr);
            drGrid.EndEdit();
        }

        /// <summary>
        /// Setting TableName renames the whole DataTable the grid row belongs to, not just this
        /// row, before the row itself is passed to RunDataAdd.
        /// </summary>
        public static void AddGzYbmain(string mz, DataRow drGrid,bool isdelete=false)
        {
            drGrid.Table.TableName = "GZ_YBMAIN";
            drGrid["MZ"] = mz;
            drGrid["isdelete"] = isdelete;
            _runsqlcommon.RunDataAdd(drGrid);
        }

        public static void DeleteGzYbmain(string mz,string jsh)
        {
            if (String.IsNullOrEmpty(jsh))
            {
                SkqMess.Message("结算号不能为空！");
                return;
            }
            // Looks the row up by settlement number in PRM_YKA103 without the isdelete filter, so
            // a row already flagged can still match; only the first match is used.
            string sql = string.Format("SELECT * FROM GZ_YBMAIN WHERE PRM_YKA103='{0}'", EscapeSql(jsh));
            DataTable dt = _runsqlcommon.GetDataTableSql(sql, "GZ_YBMAIN");
            DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            if (dt.Rows.Count == 0)
            {
                SkqMess.Message(string.Format("未找到结算号【{0}】的记录！", jsh));
                return;
            }
            // For mz "m" the found row is flagged deleted in place by its ID. For any other mz the
            // row goes to AddGzYbmain with MZ "z" and isdelete true, and the original row is not
            // updated here.
            if (mz == "m")
            {
                _runsqlcommon.ExecuteNonQuery(String.Format("UPDATE GZ_YBMAIN SET isdelete={0} WHERE ID={1}", MySql.SqlBit(true), dr["ID"]));
            }
            else
                AddGzYbmain("z", dr, true);
        }
    }
}
