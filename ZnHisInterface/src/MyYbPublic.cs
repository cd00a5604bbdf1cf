/*
 * Shared helpers for the insurance interface: cached lookup tables loaded lazily from the
 * database, translation between insurance dictionary codes and names, WinForms combo box filling,
 * and small machine and conversion utilities. Dictionary data comes from the GZ_YBDMB table, which
 * is seeded on first use from a GZ_YBDMB.txt file beside the executable, with Sy_DataDict as a
 * second source. Codes and names travel together as "code.name" strings: GetYbdmList builds them
 * for combo boxes, and SetComboValue, GetYbDictBm and GetYbDictMc split them on '.'. All state is
 * static, so each cached table is shared by every caller until it is reassigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net;
using System.Text;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.Model;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnCommon.ZnClass;
using SkqExtensions;

namespace ZnHisInterface
{
	public class MyYbPublic
    {
		/// <summary>
		/// Single query helper used by every database lookup in the class.
		/// </summary>
		static readonly RunSqlCommon _runSql = new RunSqlCommon();
		private static string[] strInterfaceName;
		public static string[] _strInterfaceName
		{
			// Decrypts the InterfaceType entry of ZnIgdjm.ini, splits it on '|', trims each part
			// and drops blank ones. The result is cached, but an empty array makes the next get
			// read the file again.
			get
			{
				if (strInterfaceName == null || strInterfaceName.Length == 0)
				{
					string[] strs = ZnDecryptDesEncryptDes.DecryptDes(DataPublic._znrw.IniReadN("ZnIgdjm.ini", "InterfaceType", ""), DataPublic.GetMess("ShhYhfAlK3VqmHPv5YHX9g==")).Split('|');
					List<string> list = new List<string>();
					foreach (var item in strs)
					{
						if (!string.IsNullOrEmpty(item.Trim()))
						{
							list.Add(item.Trim());
						}
					}
					strInterfaceName = list.ToArray();
				}
				return strInterfaceName;
			}
			// Assigning replaces the cache; assigning null or an empty array makes the next get
			// reread the ini file.
			set => strInterfaceName = value;
		}
		/// <summary>
		/// 药品基本信息表
		/// </summary>
		private static DataTable dtYpxxb;
		/// <summary>
		/// 药品基本信息表
		/// </summary>
		public static DataTable _dtYpxxb
		{
			// Loaded with a full table query on first access and kept until the setter assigns
			// another table; assigning null forces a reload on the next get.
			get
			{
				if (dtYpxxb == null)
				{
					dtYpxxb = _runSql.GetDataTableSql("select * from YP_YPXXB", "YP_YPXXB");
				}
				return dtYpxxb;
			}
			set => dtYpxxb = value;
		}

		/// <summary>
		/// 药用途径
		/// </summary>
		private static DataTable dtYytj;
		/// <summary>
		/// 药用途径
		/// </summary>
		public static DataTable _dtYytj
		{
			// Same lazy pattern: cf_dict2 is queried once and then reused by GetYytjBm.
			get
			{
				if (dtYytj == null)
				{
					dtYytj = _runSql.GetDataTableSql("select * from cf_dict2", "cf_dict2");
				}
				return dtYytj;
			}
			set => dtYytj = value;
		}

		/// <summary>
		/// 药用参数设置
		/// </summary>
		private static DataTable dtYycs;
		/// <summary>
		/// 药用参数设置
		/// </summary>
		public static DataTable _dtYycs
		{
			// Same lazy pattern: CF_YYCSSET is queried once and then reused by GetYycsMC.
			get
			{
				if (dtYycs == null)
				{
					dtYycs = _runSql.GetDataTableSql("select * from CF_YYCSSET", "CF_YYCSSET");
				}
				return dtYycs;
			}
			set => dtYycs = value;
		}

		/// <summary>
		/// SQL 字符串值中的单引号转义
		/// </summary>
		private static string SqlText(object value)
		{
			// Doubling each quote keeps the value inside a SQL string literal, so O'Neil becomes
			// O''Neil; a null object converts to an empty string.
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// 将经传文字编码值写到ComboBox中
		/// </summary>
		/// <param name="combo"></param>
		/// <param name="value"></param>
		public static bool SetComboValue(ComboBox combo, string value)
		{
			bool IsSelect = false;
			// With no items there is nothing to fall back to, so the method returns before
			// touching the text.
			if (combo.Items.Count == 0) return false;
			value = SkqConvert.ToStrTrim(value);
			for (int i = 0; i < combo.Items.Count; i++)
			{
				string txtValue = combo.GetItemText(combo.Items[i]);
				// Items are expected as "code.name". The value may match the whole text, the part
				// before the first dot, or the part after it, so for item "01.Alpha" any of
				// "01.Alpha", "01" or "Alpha" selects it.
				string[] values = txtValue.Split('.');

				if (value == txtValue || SkqConvert.ToStrTrim(values[0]) == value ||
					values.Length > 1 && SkqConvert.ToStrTrim(values[1]) == value)
				{
					combo.Text = txtValue;
					IsSelect = true;
					break;
				}
			}
			// When nothing matches, the first item is shown and false tells the caller that the
			// value was not found.
			if (!IsSelect)
			{
				combo.Text = combo.GetItemText(combo.Items[0]);
			}
			return IsSelect;
		}


		public static void LogWrite(string mess, string path = "\\yb_log") 
		{
			// The folder is appended to the executable's directory, so by default the log goes
			// under yb_log next to the program.
			DataPublic.WriteLog(mess, Application.StartupPath + path);
		}

		/// <summary>
		/// 获取费用名bm编码
		/// </summary>
		/// <param name="fymName"></param>
		/// <returns></returns>
		public static string GetFymBm(object fymName)
		{
			fymName = SkqConvert.ToStrTrim(fymName);
			string fym;
			DataTable dtFymBm = _runSql.GetDataTableSql(string.Format("SELECT BM FROM CF_DICTFYM WHERE FYM='{0}'", SqlText(fymName)), "CF_DICTFYM");
			// When several rows share the name, only the first one is used.
			if (dtFymBm.Rows.Count > 0)
			{
				fym = SkqConvert.ToStrTrim(dtFymBm.Rows[0]["BM"]);
			}
			else
			{
				// An unknown name falls back to the fixed code fym01 after a message, so the
				// caller always receives a code.
				fym = "fym01";
				SkqMess.Message(string.Format("费用名设置中没有找到费用名: {0} !", fymName), 10);
			}
			return fym;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="mc"></param>
		/// <returns></returns>
		public static string GetYytjBm(object mc)
		{

			// Uses the cached cf_dict2 rows. The name is compared untrimmed here, and when no row
			// matches, the trimmed input itself is returned as the code.
			var zs = _dtYytj.Select($"lx='西医途径' and lr1='{mc}'");
			if (zs.Length != 0)
			{
				return SkqConvert.ToStr(zs[0]["ID"]);
			}

			return SkqConvert.ToStrTrim(mc);
		}

		/// <summary>
		/// 获取药用参数mc名
		/// </summary>
		/// <param name="cs"></param>
		/// <returns></returns>
		public static string GetYycsMC(object cs)
		{
			// An existing row with a blank MC is treated as no match, so the code itself comes
			// back.
			var zs = _dtYycs.Select($"LB='CFCS' and bm='{cs}'");
			if (zs.Length != 0 && !string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(zs[0]["MC"])))
			{
				return SkqConvert.ToStrTrim( zs[0]["MC"]);
			}
			return SkqConvert.ToStrTrim(cs);
		}

		/// <summary>
		/// 从GZ_YBDMB表中获取类别为lb的数据
		/// </summary>
		/// <param name="lb"></param>
		/// <returns></returns>
		public static DataTable GetYbdmLbs(string lb, string where = "")
		{
			// The category is trimmed and upper-cased. An optional extra condition is appended as
			// AND (where), and rows are ordered by AAA102.
			DataTable dt = _runSql.GetDataTableSql(string.Format("SELECT ID,AAA100,AAA101,AAA102,AAA103 FROM GZ_YBDMB WHERE AAA100='{0}' {1} ORDER BY AAA102",
									SqlText(lb.ToUpper().Trim()), (string.IsNullOrEmpty(where) ? "" : string.Format(" AND ({0})", where))), "GZ_YBDMB");

			return dt;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="lb">字典类别</param>
		/// <param name="value">值</param>
		/// <param name="defaultValue">默认值</param>
		/// <param name="isEquals">等于: true ;  模糊：false</param>
		/// <returns></returns>
		public static string GetYbDictBm(string lb, string value, string defaultValue, bool isEquals = true)
		{
			string bmValue = "";
			// Convenience overload that discards the matched name.
			return GetYbDictBm(lb, value, defaultValue, isEquals, out bmValue);
		}

		/// <summary>
		/// 获取编码
		/// </summary>
		/// <param name="lb">字典类别</param>
		/// <param name="mcValue">字典名称</param>
		/// <param name="defaultValue">默认值</param>
		/// <param name="isEquals">等于: true ;  模糊：false</param>
		/// <returns></returns>
		public static string GetYbDictBm(string lb, string mcValue, string defaultValue, bool isEquals, out string mc)
		{
			// Lookup chain. The input is trimmed and has leading and trailing dashes stripped; for
			// "code.name" input only the name part is compared, in lower case. Example:
			// "-01.Alpha-" becomes "01.Alpha", then "alpha". Each later step runs only while no
			// code has been found.
			mcValue =  SkqConvert.ToStrTrim(mcValue).Trim('-');
			string bm = "";
			mc = "";
			string[] values = mcValue.Split('.');
			string mcValue1 = (values.Length > 1 ? SkqConvert.ToStrTrim(values[1]) : mcValue).ToLower();

			DataTable dt = GetGzYbdmb(lb);
			foreach (DataRow dr in dt.Rows)
			{
				string mcValue2 = SkqConvert.ToStrTrim(dr["AAA102"]).ToLower();
				string mcValue3 = SkqConvert.ToStrTrim(dr["AAA103"]).ToLower();
				// Exact mode accepts the first row, in AAA102 order, whose code or name equals the
				// input, ignoring case.
				if (isEquals)
				{
					if (mcValue2.Equals(mcValue1) || mcValue3.Equals(mcValue1))
					{
						mc = SkqConvert.ToStrTrim(dr["AAA103"]);
						bm = SkqConvert.ToStrTrim(dr["AAA102"]);
						break;
					}
				}
				else
				{
					// 相似比较
					if (mcValue1.Length > 0 && (mcValue2.Equals(mcValue1) || mcValue3.Length > 0 && (mcValue3.Contains(mcValue1) || mcValue1.Contains(mcValue3))))
					{
						// Fuzzy mode matched here. A non-empty input either equals the code, or
						// the name contains the input or is contained in it, so "alpha" matches
						// the names "alpha tab" and "alp".
						mc = SkqConvert.ToStrTrim(dr["AAA103"]);
						bm = SkqConvert.ToStrTrim(dr["AAA102"]);
						break;
					}
				}
			}

			// 默认值
			if (string.IsNullOrWhiteSpace(bm))
			{
				// Second step: look up the caller's default value, by code or by name, within the
				// same category.
				DataTable dtDef = GetGzYbdmbByWhere($"(aaa100='{SqlText(lb)}' or aaa101='{SqlText(lb)}') and (aaa103 ='{SqlText(defaultValue)}' or AAA102='{SqlText(defaultValue)}')");
				if (dtDef.Rows.Count > 0)
				{
					mc = SkqConvert.ToStrTrim(dtDef.Rows[0]["aaa103"]);
					bm = SkqConvert.ToStrTrim(dtDef.Rows[0]["aaa102"]);
				}
			}

			// 毕加索数据中查找
			if (string.IsNullOrWhiteSpace(bm))
			{
				// Third step: search Sy_DataDict by exact code or name, using the full cleaned
				// input rather than the name part.
				DataTable dtSyDataDict = GetSyDataDict(lb, mcValue);
				if (dtSyDataDict.Rows.Count > 0)
				{
					mc = SkqConvert.ToStrTrim(dtSyDataDict.Rows[0]["ValueMc"]);
					bm = SkqConvert.ToStrTrim(dtSyDataDict.Rows[0]["ValueDm"]);
				}
			}

			// mc 模糊
			if (string.IsNullOrWhiteSpace(bm))
			{
				// Fourth step: repeat that search with LIKE '%...%' patterns.
				DataTable dtSyDataDict = GetSyDataDictVague(lb, mcValue);
				if (dtSyDataDict.Rows.Count > 0)
				{
					mc = SkqConvert.ToStrTrim(dtSyDataDict.Rows[0]["ValueMc"]);
					bm = SkqConvert.ToStrTrim(dtSyDataDict.Rows[0]["ValueDm"]);
				}
			}

			// 未查找，软件退出
			if (string.IsNullOrWhiteSpace(bm))
			{
				// Nothing matched. The name part of the input is returned as both code and name,
				// and the user may choose to end the program instead.
				mc = SkqConvert.ToStrTrim(mcValue1);
				bm = SkqConvert.ToStrTrim(mcValue1);
				if( SkqMess.MessageOKCancel($"字典类别【{lb}】 名称【{mc}】 没有找到, 现在退出系统吗?"))
				{
					SkqSystem.SysExit();
				}
			}
			return bm;
		}

		/// <summary>
		/// 从缓存表获取已数据
		/// </summary>
		/// <param name="lb">lb类别名称</param>
		/// <returns></returns>
		private static DataTable GetGzYbdmb(string lb)
		{
			// The category may be given either as AAA100 or as AAA101.
			string where = string.Format("aaa100='{0}' or aaa101='{0}'", SqlText(lb));
			DataTable dt = GetGzYbdmbByWhere(where);
			// An empty result triggers seeding from GZ_YBDMB.txt in the program folder. Its
			// tab-separated lines must have exactly four fields (AAA100, AAA101, AAA102, AAA103)
			// and are read in the system default encoding. Lines of this category are inserted
			// into the database.
			if (dt.Rows.Count == 0)
			{
				string fileName = Application.StartupPath + "\\GZ_YBDMB.txt";
				if (File.Exists(fileName))
				{
					string[] strs = File.ReadAllLines(fileName, Encoding.Default);
					foreach (string str in strs)
					{
						string[] items = str.Split('\t');
						if (items.Length != 4) continue;
						if (SkqConvert.ToStrTrim(items[0]) == lb || SkqConvert.ToStrTrim(items[1]) == lb)
						{
							DataRow dr = dt.NewRow();
							dr["AAA100"] = SkqConvert.ToStrTrim(items[0]);
							dr["AAA101"] = SkqConvert.ToStrTrim(items[1]);
							dr["AAA102"] = SkqConvert.ToStrTrim(items[2]);
							dr["AAA103"] = SkqConvert.ToStrTrim(items[3]);
							dt.Rows.Add(dr);
						}
					}
					if (dt.Rows.Count > 0)
					{
						_runSql.RunDataAddAll(dt);
						// The table is queried again so the returned rows come from the database
						// in AAA102 order, not from the hand-built table.
						dt = GetGzYbdmbByWhere(where);
					}
				}
			}
			return dt;
		}

		/// <summary>
		///  从医保字典表中获表相应的数据
		/// </summary>
		/// <param name="where"></param>
		/// <returns></returns>
		private static DataTable GetGzYbdmbByWhere(string where)
		{

			// The condition is inserted as it is, so values must already be quoted; the callers in
			// this class pass them through SqlText.
			string sql = "SELECT * FROM GZ_YBDMB WHERE " + where + " order by AAA102";
			DataTable dt = _runSql.GetDataTableSql(sql, "GZ_YBDMB");
			return dt;

		}

		/// <summary>
		/// 根据代码值bm字符串 获取名称mc
		/// </summary>
		/// <param name="lb"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static string GetYbDictMc(string lb, object value)
		{
			string mcValue;
			// Returns only the name; the combined "code.name" form is discarded.
			GetYbDictMc(lb, value, out mcValue);
			return mcValue;
		}

		/// <summary>
		/// 根据代码值bm字符串 获取名称mc
		/// </summary>
		/// <param name="lb"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static string GetYbDictMc(string lb, object bmValue, out string dmMc)
		{
			string mcValue = SkqConvert.ToStrTrim(bmValue);
			// Only the text before the first dot is used as the code, so "01.Old" looks up "01".
			// When found, the name is returned and dmMc becomes "01.Name"; otherwise both return
			// the trimmed input unchanged.
			string bm = mcValue.Split('.')[0];
			dmMc = mcValue;
			if (string.IsNullOrWhiteSpace(bm)) return mcValue;

			DataTable dt = GetGzYbdmbByWhere($"(aaa100='{SqlText(lb)}' or aaa101='{SqlText(lb)}') and AAA102='{SqlText(bm)}'");
			if (dt.Rows.Count > 0)
			{
				mcValue = SkqConvert.ToStrTrim(dt.Rows[0]["AAA103"]);
				dmMc = bm + "." + mcValue;
			}

			return mcValue;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="dtRepl"></param>
		/// <param name="fielLb">字段字典</param>
		public static void GetYbDictMc(ref DataTable dtRepl, Dictionary<string, string> fielLb, Dictionary<string, Dictionary<string, string>> dictvalue)
		{
			// Rewrites cells in place into "code.name" form. fielLb maps a column name to a
			// dictionary category, and dictvalue maps a column name to a fixed code-to-name map. A
			// null or empty table is left alone.
			if (dtRepl == null || dtRepl.Rows.Count == 0) return;

			if (fielLb != null)
			{
				//  查找不同类型的值
				foreach (var item1 in fielLb)
				{
					// 类别查询
					DataTable dt = GetGzYbdmb(item1.Value);

					foreach (DataRow dr in dtRepl.Rows)
					{
						// A cell is extended only when its value equals some AAA102. For example,
						// "01" becomes "01.Name", while an already combined "01.Name" no longer
						// matches and stays as it is.
						DataRow[] drs = dt.Select($"AAA102='{dr[item1.Key]}'");
						if (drs.Length > 0)
						{
							// 存在字段值
							dr[item1.Key] = dr[item1.Key]?.ToString() + "." + SkqConvert.ToStrTrim(drs[0]["AAA103"]);
						}
					}
				}
			}
		
			if(dictvalue != null)
			{
				foreach (var item1 in dictvalue)
				{
					foreach (DataRow dr in dtRepl.Rows)
					{
						// The cell is trimmed before the lookup, and unmatched values are left
						// untouched.
						string sfValue = SkqConvert.ToStrTrim( dr[item1.Key]);
						if(item1.Value.ContainsKey(sfValue))
							dr[item1.Key] = sfValue + "." + item1.Value[sfValue];
					}
				}
			}
			
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="dtRepl"></param>
		/// <param name="fielLb">字段字典</param>
		public static void GetYbDictMc(ref DataTable dtRepl, Dictionary<string, string> fielLb)
		{
			// Overload without fixed code maps.
			GetYbDictMc(ref dtRepl, fielLb, null);
		}

		public static void SetYbdmCombo(string lb, ComboBox cbox, bool isEmpty, string where)
		{
			// The list holds "code.name" strings, with an optional leading blank entry.
			List<string> list = GetYbdmList(lb, isEmpty, where);
			SetYbdmCombo(list, cbox);
		}

		public static void SetYbdmCombo(string lb, ComboBox cbox, bool isEmpty)
		{
			// Same as the overload above, with no extra condition.
			List<string> list = GetYbdmList(lb, isEmpty, "");
			SetYbdmCombo(list, cbox);
		}

		public static void SetYbHisCombo(string lb, ComboBox combo, string[] replStrs = null)
		{
			// The data source must be detached before Items can be cleared, because WinForms
			// refuses changes to Items while DataSource is set.
			combo.DataSource = null;
			combo.Items.Clear();

			// 医保信息
			DataTable dtYbdm = GetGzYbdmb(lb);
			// GZ_YBDMB rows are preferred; Sy_DataDict is used only when the category has no rows
			// there.
			if (dtYbdm.Rows.Count > 0)
			{
				ReplDataTableStrs(ref dtYbdm, "AAA103", replStrs);
				// 加入空白
				DataRow dr = dtYbdm.NewRow();
				dr["AAA102"] = "";
				dr["AAA103"] = "";
				// A blank row at position 0 lets the user choose no value. The combo shows AAA103
				// and yields AAA102.
				dtYbdm.Rows.InsertAt(dr, 0);

				combo.DataSource = dtYbdm;
				combo.ValueMember = "AAA102";
				combo.DisplayMember = "AAA103";
			}
			else
			{
				// 毕加索信息
				DataTable dtSyDataDict = GetSyDataDict(lb);
				if (dtSyDataDict.Rows.Count > 0)
				{
					DataRow dr = dtSyDataDict.NewRow();
					// The blank row gets xh -1 and is placed first. ValueMc is shown and ValueDm
					// is the value.
					dr["xh"] = -1;
					dr["ValueDm"] = "";
					dr["ValueMc"] = "";
					dtSyDataDict.Rows.InsertAt(dr, 0);
					ReplDataTableStrs(ref dtSyDataDict, "ValueMc", replStrs);
					combo.DataSource = dtSyDataDict;
					combo.ValueMember = "ValueDm";
					combo.DisplayMember = "ValueMc";
				}
			}

			// If neither source has rows, the combo stays empty and has no data source.
			if (combo.Items.Count > 0) combo.SelectedIndex = 0;
		}

		private static void ReplDataTableStrs(ref DataTable dt, string fielName, string[] replStrs = null)
		{
			// Each listed substring is removed from the column and the result is trimmed; a null
			// or empty list leaves the table unchanged.
			if (replStrs == null || replStrs.Length == 0) return;

			foreach (DataRow dr in dt.Rows)
			{
				string value = SkqConvert.ToStr(dr[fielName]);
				foreach (var replStr in replStrs)
				{
					value = value.Replace(replStr, "");
				}
				dr[fielName] = value.Trim();
			}
		}


		/// <summary>
		/// The category may match either LbDm or LbMc. A blank value returns the whole category,
		/// ordered by xh and then ValueDm.
		/// </summary>
		private static DataTable GetSyDataDict(string lb, string value = "")
		{
			
			string where = "(LbDm='" + SqlText(lb) + "' or LbMc='" + SqlText(lb) + "')";
			if (!string.IsNullOrWhiteSpace(value))
			{
				where = where + " and (ValueDm='" + SqlText(value) + "' or ValueMc='" + SqlText(value) + "')";
			}
			string sql = "SELECT * FROM Sy_DataDict WHERE " + where + " ORDER BY xh, ValueDm";
			DataTable dt = _runSql.GetDataTableSql(sql, "Sy_DataDict");
			return dt;
		}

		/// <summary>
		/// Same as GetSyDataDict, but it matches any code or name that contains the value; a blank
		/// value returns the whole category.
		/// </summary>
		private static DataTable GetSyDataDictVague(string lb, string value)
		{
			string where = "(LbDm='" + SqlText(lb) + "' or LbMc='" + SqlText(lb) + "')";
			if (!string.IsNullOrWhiteSpace(value))
			{
				where = where + " and (ValueDm like '%" + SqlText(value) + "%' or ValueMc like '%" + SqlText(value) + "%')";
			}

			string sql = "SELECT * FROM Sy_DataDict WHERE " + where + " ORDER BY xh, ValueDm";
			DataTable dt = _runSql.GetDataTableSql(sql, "Sy_DataDict");
			return dt;
		}
		/// <summary>
		/// Works on a table already in memory: it tries an exact code or name first, then a
		/// containing match. Unmatched input becomes a DictModel with the trimmed value as both
		/// parts. The value must not be null, because it is trimmed first.
		/// </summary>
		public static DictModel GetSyDataDict(DataTable dtSyDataDict, string lb, string value)
		{
			value = value.Trim();
			DictModel dm;
			string where = "(LbDm='" + lb + "' or LbMc='" + lb + "')";
			string wherevalue = where + " and (ValueDm='" + value + "' or ValueMc='" + value + "')";
			DataRow[] dtEx = dtSyDataDict.Select(wherevalue);
			if (dtEx.Length == 0)
			{
				wherevalue = where + " and (ValueDm like '%" + value + "%' or ValueMc like '%" + value + "%')";
				dtEx = dtSyDataDict.Select(wherevalue);
			}

			if (dtEx.Length != 0)
			{
				dm = new DictModel(SkqConvert.ToStrTrim(dtEx[0]["ValueDm"]), SkqConvert.ToStrTrim(dtEx[0]["ValueMc"]));
			}
			else
			{
				dm = new DictModel(value, value);
			}
			return dm;

		}


		public static void SetYbdmCombo(List<string> list, ComboBox cbox)
		{
			// An empty list leaves the combo's items as they were.
			if (list.Count > 0)
			{
				cbox.Items.Clear();

				foreach (var item in list)
				{
					cbox.Items.Add(item);
				}
				if (cbox.Items.Count == 0) cbox.Items.Add("");
				// The first entry becomes the shown text; it is blank when isEmpty was set.
				cbox.Text = cbox.GetItemText(cbox.Items[0]);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="lb"></param>
		/// <param name="isEmpty"></param>
		/// <param name="where"></param>
		/// <returns></returns>
		public static List<string> GetYbdmList(string lb, bool isEmpty, string where)
		{
			List<string> list = new List<string>();
			// A leading blank entry lets the user leave the field empty.
			if (isEmpty) list.Add("");

			DataTable dt = GetYbdmLbs(lb, where);
			foreach (DataRow dr in dt.Rows)
			{
				string AAA102 = SkqConvert.ToStrTrim( dr["AAA102"]);
				string AAA103 = SkqConvert.ToStrTrim(dr["AAA103"]);
				// Rows missing either the code or the name are skipped, so every entry has the
				// "code.name" shape that SetComboValue and GetYbDictBm split on '.'.
				if (!string.IsNullOrEmpty(AAA102) && !string.IsNullOrEmpty(AAA103))
				{
					list.Add(AAA102 + "." + AAA103);
				}
			}
			return list;
		}

		public static string GetMacByNetworkInterface()
		{
			try
			{
				// Returns the first interface with a non-empty hardware address, as two-digit hex
				// bytes joined by hyphens. If no such interface exists, or any exception occurs,
				// the all-zero form is returned.
				NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
				foreach (var item in interfaces)
				{
					var macBytes = item.GetPhysicalAddress().GetAddressBytes();
					if (macBytes.Length == 0)
					{
						continue;
					}
					return BitConverter.ToString(item.GetPhysicalAddress().GetAddressBytes());
				}
			}
			catch (Exception) { }
			return "00-00-00-00-00-00";
		}

		public static string GetIp()
		{
			//获取当前主机IP地址
			IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());
			// Returns the first IPv4 address of the host name (InterNetwork is the IPv4 family); a
			// host with only IPv6 addresses gets 0.0.0.0.
			foreach (IPAddress item in ipHostInfo.AddressList)
			{
				if (SkqConvert.ToStrTrim(item.AddressFamily) == "InterNetwork")
				{
					return SkqConvert.ToStrTrim(item);
				}
			}
			return "0.0.0.0";
		}

		public static DataTable ListToDataTable<T>(IList<T> list)
		{
			// Adds one column per public property. Nullable<T> properties get columns typed as T,
			// because DataTable columns cannot be nullable value types.
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
			DataTable tb = new DataTable();
			for (int i = 0; i < props.Count; i++)
			{
				PropertyDescriptor prop = props[i];
				tb.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
			}
			// One buffer is reused, since Rows.Add copies its values into a new row each time. A
			// null list yields an empty table that still has its columns.
			object[] values = new object[props.Count];
			if (list != null && list.Count > 0)
			{
				foreach (T item in list)
				{
					for (int i = 0; i < values.Length; i++)
					{
						values[i] = props[i].GetValue(item);
					}
					tb.Rows.Add(values);
				}
			}
			return tb;
		}


		/// <summary>
		///毫秒级timeStamp转换为DateTime类型
		/// </summary>
		public static DateTime ConvertStringToDateTime(string timeStamp)
		{
			DateTime dt;

			// Any text that DateTime can parse is returned directly; only other input is treated
			// as milliseconds.
			if (DateTime.TryParse(timeStamp, out dt))
			{
				return dt;
			}

			DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
			// Appending four zeros multiplies by 10,000, turning milliseconds into 100-nanosecond
			// ticks. For example, "1500" gives 15,000,000 ticks, which is 1.5 seconds after the
			// Unix epoch in local time. Non-numeric text throws here.
			long lTime = long.Parse(timeStamp + "0000");
			TimeSpan toNow = new TimeSpan(lTime);
			return dtStart.Add(toNow);
		}


		public static string GetSyDictMcByXzqh(string bm, bool isTs)
		{
			bm = SkqConvert.ToStrTrim(bm);
			// A blank code gives an empty name without any lookup.
			if (string.IsNullOrEmpty(bm)) return "";

			string mc = "";

			if (GetSyDictMcByXzqhDr(bm, out DataRow dr))
			{
				mc = SkqConvert.ToStrTrim(dr["mc"]);
				// A stored name is accepted only if it has more than one character and passes
				// IsAllChinese; otherwise it is treated as wrong.
				if (mc.Length > 1 && mc.IsAllChinese())
				{
					return mc;
				}
			}

			// With isTs, the user is warned and may pick a correction in the dialog, and
			// cancelling returns the code itself. Without isTs, the code is returned in place of
			// the name.
			if (isTs)
			{
				//返回true为 输入的行政区划编码是 正确的 

				//返回false为 输入的行政区划编码 不正确 或者 为空  调出修改窗口

				SkqMess.Message("行政区划【" + bm + "：" + mc + "】有误，请修改！");

				//调用查询行政区划窗口
				MyFrm.Frm修改行政区划 _修改行政区划 = new MyFrm.Frm修改行政区划(bm);

				//当查询有结果时  下级使用._mc  返回被选中的上级部门的编码 
				mc = _修改行政区划.ShowDialog() == DialogResult.OK ? _修改行政区划._mc : bm;
				_修改行政区划.Dispose();
			}
			else
			{
				mc = bm;
			}

			return mc;

		}

		public static bool GetSyDictMcByXzqhDr(string bm, out DataRow dr)
		{
			// Parameterised query for the first xzqh row with this code. When no row exists, dr is
			// a blank row of the same schema, so dr is never null and the return value tells
			// whether it is real.
			DataTable dt = _runSql._iFreeSql.Ado.ExecuteDataTable("select top 1 * from sy_dict where lb='xzqh' and bm=@bm", new Dictionary<string, string> { { "bm", SkqConvert.ToStrTrim(bm) } });
			dr = dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
			return dt.Rows.Count > 0;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="xmbm"></param>
		/// <param name="isCheckYbbm"></param>
		/// <param name="isCheckXmbm"></param>
		/// <param name="drYpxxb"></param>
		/// <returns></returns>
		public static bool GetDrYpxxb(object xmbm, bool isCheckYbbm, bool isCheckXmbm,  out DataRow drYpxxb)
		{
			// Checks run in order: blank code, no row in the cached YP_YPXXB table, more than one
			// row, then an empty YP_YPBM when isCheckYbbm is set. Each failure returns false and
			// shows a message, except a missing row when isCheckXmbm is false.
			drYpxxb = null;
			if (string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(xmbm)))
			{
				SkqMess.Message("项目编码为空，请在【药品/材料/费用设置】中修改！", 1);
				return false;
			}

			var ypxxRows = MyYbPublic._dtYpxxb.Select(string.Format("yp_xmbm='{0}'", xmbm));
			if (ypxxRows.Length == 0)
			{
				if (isCheckXmbm) SkqMess.Message(string.Format("【药品/材料/费用设置】中没有找到项目编码【{0}】,请核对！", xmbm), 1);
				return false;
			
			}

			// From here on, drYpxxb holds the first row, even if a later check returns false.
			drYpxxb = ypxxRows[0];
			string infor = string.Format("【编码：{0}　名称：{1}　规格：{2}　单位：{3}】\r\n", xmbm, drYpxxb["yp_mc"], drYpxxb["yp_gg"],
				drYpxxb["yp_dwx"]);

			if (ypxxRows.Length > 1)
			{
				SkqMess.Message(infor + string.Format("【药品/材料/费用设置】中找到【{1}】个项目编码【{0}】,请核对！", xmbm, ypxxRows.Length), 1);
				return false;
			}

			// 需要检查时医保编码不能为空
			if (isCheckYbbm && string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(drYpxxb["YP_YPBM"])))
			{
				SkqMess.Message(infor + "【药品/材料/费用设置】中医保编码为空，未对码！", 1);
				return false;
			}

			return true;
		}

		/// <summary>
		///  科室代码与名称
		/// </summary>
		public static Dictionary<string, string> _ksDict = new Dictionary<string, string>()
		{
			{ "A01","预防保健科" },
			{ "A02","全科医疗科" },
			{ "A03","内科" },
			{ "A04","外科" },
			{ "A05","妇产科" },
			{ "A06","妇女保健科" },
			{ "A07","儿科" },
			{ "A08","小儿外科" },
			{ "A09","儿童保健科" },
			{ "A10","眼科" },
			{ "A11","耳鼻咽喉科" },
			{ "A12","口腔科" },
			{ "A13","皮肤科" },
			{ "A14","医疗美容科" },
			{ "A15","精神科" },
			{ "A16","传染科" },
			{ "A17","结核病科" },
			{ "A18","地方病科" },
			{ "A19","肿瘤科" },
			{ "A20","急诊医学科" },
			{ "A21","康复医学科" },
			{ "A22","运动医学科" },
			{ "A23","职业病科" },
			{ "A24","临终关怀科" },
			{ "A25","特种医学与军事医学科" },
			{ "A26","麻醉科" },
			{ "A27","疼痛科" },
			{ "A28","重症医学科" },
			{ "A30","医学检验科" },
			{ "A31","病理科" },
			{ "A32","医学影像科" },
			{ "A50","中医科" },
			{ "A51","民族医学科" },
			{ "A52","中西医结合科" },
			{ "A69","其他业务科室" },
			{ "B01","传染病预防控制科" },
			{ "B02","性病艾滋病预防控制科" },
			{ "B03","结核病预防控制科" },
			{ "B04","血吸虫预防控制科" },
			{ "B05","慢性非传染性疾病预防控制科" },
			{ "B06","寄生虫病预防控制科" },
			{ "B07","地方病控制科" },
			{ "B08","精神卫生科" },
			{ "B09","妇幼保健科" },
			{ "B10","免疫规划科" },
			{ "B11","农村改水技术指导科" },
			{ "B12","疾病控制与应急处理办公室" },
			{ "B13","食品卫生科" },
			{ "B14","环境卫生所" },
			{ "B15","职业卫生科" },
			{ "B16","放射卫生科" },
			{ "B17","学校卫生科" },
			{ "B18","健康教育科" },
			{ "B19","预防医学门诊" },
			{ "B69","其他业务科室" },
			{ "C01","综合卫生监督科" },
			{ "C02","产品卫生监督科" },
			{ "C03","职业卫生监督科" },
			{ "C04","环境卫生监督科" },
			{ "C05","传染病执法监督科" },
			{ "C06","医疗服务监督科" },
			{ "C07","稽查科" },
			{ "C08","许可受理科" },
			{ "C09","放射卫生监督科" },
			{ "C10","学校卫生监督科" },
			{ "C11","食品安全监督科" },
			{ "C69","其他" },
			{ "D71","护理部" },
			{ "D72","药剂科" },
			{ "D73","感染科" },
			{ "D74","输血科" },
			{ "D81","办公室" },
			{ "D82","人事科" },
			{ "D83","财务科" },
			{ "D84","设备科" },
			{ "D85","信息科" },
			{ "D86","医政科" },
			{ "D87","教育培训科" },
			{ "D88","总务科" },
			{ "D89","新农合管理办公室" },
			{ "D99","其他科室" }
		};
	}
}
