/*
 * Holds the shared settings and lookup tables used when building insurance requests: organisation
 * and hospital codes from ZnIgdjm.ini, the operator's login fields from ZnYbInterface.ini, the
 * unit-user table and a department dictionary from the database, and an RSA-decrypted certificate
 * list. Most properties load on first get and cache in a static field, with null or empty meaning
 * unloaded, while the operator properties reread the ini on every get. GetYsbm finds a doctor by
 * name in the unit-user table and uses GetKsbm to turn the doctor's department name into its
 * dictionary code.
 */
using System;
using System.Data;
using System.Linq;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SkqExtensions;
using ZnCommon;
using ZnCommon.ZnClass;

namespace ZnHisInterface
{
	/// <summary>
	/// Several getters add rules beyond caching: _ksBh maps _ksMc through GetKsbm and falls back to
	/// "01" when no code is found, then keeps that value even if _ksMc later changes; _isTest
	/// defaults to "0"; _hi_setl_lv and _medins_type keep only the text before the first dot; _jgMc
	/// is derived from _jgBm; _bdybcbqh falls back to _jgBm, otherwise strips ASCII and full-width
	/// spaces, turns full-width commas into commas and trims edge commas, so " 4101，4102," becomes
	/// "4101,4102"; _dip is split on '|' after decryption.
	/// </summary>
	public class IybPublic
	{
		/// <summary>
		/// Runs the query that fills the department dictionary behind _dtKs on first use.
		/// </summary>
		static RunSqlCommon _runSql = new RunSqlCommon();
		/// <summary>
		/// Supplies jbrBm, jbrXm and ksMc from the Login section; those getters read it again on
		/// every access.
		/// </summary>
		static SkqIniFile _iniFile = new SkqIniFile("ZnYbInterface.ini");

		/// <summary>
		/// 单位用户
		/// </summary>
		static DataTable dtYs;
		/// <summary>
		/// 单位用户
		/// </summary>
		public static DataTable _dtYs { get { if (dtYs == null) dtYs = ZnCommon.ZnClass.MySql.GetDataTable("YY_DWRYB"); return dtYs; } set => dtYs = value; }

		/// <summary>
		/// 科室字典
		/// </summary>
		static DataTable dtKs;
		/// <summary>
		/// 科室字典
		/// </summary>
		public static DataTable _dtKs { get { if (dtKs == null) dtKs = _runSql.GetDataTableSql("SELECT A.dictbm,A.DICTREAD FROM cf_dictmx A LEFT JOIN cf_dictmain B ON A.dicttype=B.dicttype AND A.dictname=B.dictname WHERE B.ID=152  ORDER BY A.dictXh", "cf_dictmx"); return dtKs; } set => dtKs = value; }


		/// <summary>
		/// 机构编码
		/// </summary>
		static string jgBm;
		/// <summary>
		/// 机构编码
		/// </summary>
		public static string _jgBm { get { if (string.IsNullOrEmpty(jgBm)) jgBm = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "jgBm", "").Trim(); return jgBm; } set => jgBm = value; }

		/// <summary>
		/// 机构名称
		/// </summary>
		static string jgMc;
		/// <summary>
		/// 机构名称
		/// </summary>
		public static string _jgMc { get { if (string.IsNullOrEmpty(jgMc)) jgMc = MyYbPublic.GetSyDictMcByXzqh(_jgBm, true); return jgMc; } set => jgMc = value; }

		/// <summary>
		/// 医院编码
		/// </summary>
		static string yyBm;
		/// <summary>
		/// 医院编码
		/// </summary>
		public static string _yyBm { get { if (string.IsNullOrEmpty(yyBm)) yyBm = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "yyBm", "").Trim(); return yyBm; } set => yyBm = value; }

		/// <summary>
		/// 医院名称
		/// </summary>
		static string yyMc;
		/// <summary>
		/// 医院名称
		/// </summary>
		public static string _yyMc { get { if (string.IsNullOrEmpty(yyMc)) yyMc = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "yyMc", "").Trim(); return yyMc; } set => yyMc = value; }

		/// <summary>
		/// 医院等级
		/// </summary>
		static string yyDj;
		/// <summary>
		/// 医院等级
		/// </summary>
		public static string _yyDj { get { if (string.IsNullOrEmpty(yyDj)) yyDj = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "yyDj", "").Trim(); return yyDj; } set => yyDj = value; }

		/// <summary>
		/// 医院等级编码
		/// </summary>
		static string yyDjbm;
		/// <summary>
		/// 医院等级编码
		/// </summary>
		public static string _yyDjbm { get { if (string.IsNullOrEmpty(yyDjbm)) yyDjbm = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "yyDjbm", "").Trim(); return yyDjbm; } set => yyDjbm = value; }

		/// <summary>
		/// 医院等级名称
		/// </summary>
		static string yyDjmc;
		/// <summary>
		/// 医院等级名称
		/// </summary>
		public static string _yyDjmc { get { if (string.IsNullOrEmpty(yyDjmc)) yyDjmc = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "yyDjmc", "").Trim(); return yyDjmc; } set => yyDjmc = value; }

		/// <summary>
		/// 医疗待遇标志
		/// </summary>
		static string hi_setl_lv;
		/// <summary>
		/// 医疗待遇标志
		/// </summary>
		public static string _hi_setl_lv { get { if (string.IsNullOrEmpty(hi_setl_lv)) hi_setl_lv = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "hi_setl_lv", "").Split('.')[0].Trim(); return hi_setl_lv; } set => hi_setl_lv = value; }

		/// <summary>
		/// 定点医药机构类型
		/// </summary>
		static string medins_type;
		/// <summary>
		/// 定点医药机构类型
		/// </summary>
		public static string _medins_type { get { if (string.IsNullOrEmpty(medins_type)) medins_type = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "medins_type", "").Split('.')[0].Trim(); return medins_type; } set => medins_type = value; }

		/// <summary>
		/// 清算机构代码
		/// </summary>
		static string bdqsjgdm;
		/// <summary>
		/// 清算机构代码
		/// </summary>
		public static string _bdqsjgdm { get { if (string.IsNullOrEmpty(bdqsjgdm)) bdqsjgdm = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "clrOptins", "").Trim(); return bdqsjgdm; } set => bdqsjgdm = value; }

		/// <summary>
		/// 经办人编码
		/// </summary>
		static string jbrBm;
		/// <summary>
		/// 经办人编码
		/// </summary>
		public static string _jbrBm { get { jbrBm = _iniFile.ReadValue("Login", "jbrBm").Trim(); return jbrBm; } set => jbrBm = value; }

		/// <summary>
		/// 经办人姓名
		/// </summary>
		static string jbrXm;
		/// <summary>
		/// 经办人姓名
		/// </summary>
		public static string _jbrXm { get { jbrXm = _iniFile.ReadValue("Login", "jbrXm").Trim(); return jbrXm; } set => jbrXm = value; }

		/// <summary>
		/// 经办人科室
		/// </summary>
		static string ksMc;
		/// <summary>
		/// 经办人科室
		/// </summary>
		public static string _ksMc { get { ksMc = _iniFile.ReadValue("Login", "ksMc").Trim(); return ksMc; } set => ksMc = value; }

		/// <summary>
		/// 经办人科室编码
		/// </summary>
		static string ksBh;
		/// <summary>
		/// 经办人科室编码
		/// </summary>
		public static string _ksBh { get { if (string.IsNullOrEmpty(ksBh)) { ksBh = GetKsbm(_ksMc).Trim();if (string.IsNullOrWhiteSpace(ksBh)) ksBh = "01"; } return ksBh; } set => ksBh = value; }

		/// <summary>
		/// 版本号
		/// </summary>
		static string infver;
		/// <summary>
		/// 版本号
		/// </summary>
		public static string _infver { get { if (string.IsNullOrEmpty(infver)) infver = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "infver", "").Trim(); return infver; } set => infver = value; }

		/// <summary>
		/// 是否是测试
		/// </summary>
		static string isTest;
		/// <summary>
		/// 是否是测试
		/// </summary>
		public static string _isTest { get { if (string.IsNullOrEmpty(isTest)) { isTest = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "IsTest", "").Trim(); if (string.IsNullOrWhiteSpace(isTest)) isTest = "0"; } return isTest; } set => isTest = value; }

		/// <summary>
		/// 本地医保参保区划
		/// </summary>
		static string bdybcbqh;
		/// <summary>
		/// 本地医保参保区划
		/// </summary>
		public static string _bdybcbqh { get { if (string.IsNullOrEmpty(bdybcbqh)) { bdybcbqh = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "bdybcbqh", "").Trim(); if (string.IsNullOrWhiteSpace(bdybcbqh)) bdybcbqh = _jgBm; else bdybcbqh = bdybcbqh.Replace(" ", "").Replace("　", "").Replace("，", ",").Trim(','); } return bdybcbqh; } set => bdybcbqh = value; }

		/// <summary>
		/// 获取人员编码
		/// </summary>
		/// <param name="ks">科室编号和科室名称组合，以-分割，如“01-大内科”</param>
		/// <param name="ysName">医师姓名</param>
		public static Models.DwryModel GetYsbm(string ks, string ysName)
		{
			// Both dash characters are stripped before trimming, so "-Name" is looked up as
			// "Name".
			ysName = ysName.Replace("-", "").Replace("―", "");

			// Every field starts as an empty string, so a blank name or a failed lookup returns a
			// model with no null members.
			Models.DwryModel rtnModel = new Models.DwryModel { bm = "", xm = "", dh = "", sfzh = "", ybdm = "", zc = "", ks = "", ksbm = "", zyzgzh = "" };
			ysName = SkqConvert.ToStrTrim(ysName);
			if (!string.IsNullOrWhiteSpace(ysName))
			{
				// Single quotes are doubled to keep the name a valid string literal in the
				// DataTable.Select filter.
				string sql = string.Format("YY_XM='{0}'", ysName.Replace("'", "''"));
				DataRow[] drs = _dtYs.Select(sql);
				if (drs.Length > 0)
				{
					// When several users share the name, the first row returned by Select is used.
					rtnModel.bm = SkqConvert.ToStrTrim(drs[0]["US_BH"]);
					rtnModel.xm = SkqConvert.ToStr(drs[0]["YY_XM"]);
					rtnModel.dh = SkqConvert.ToStrTrim(drs[0]["YY_DH"]);
					rtnModel.sfzh = SkqConvert.ToStrTrim(drs[0]["SFZH"]);
					// ybdm takes ZSBM when it is non-blank and otherwise the user number, e.g.
					// US_BH 1001 with an empty ZSBM gives ybdm 1001.
					rtnModel.ybdm = string.IsNullOrEmpty(SkqConvert.ToStrTrim(drs[0]["ZSBM"])) ? rtnModel.bm : SkqConvert.ToStrTrim(drs[0]["ZSBM"]);
					rtnModel.zc = SkqConvert.ToStrTrim(drs[0]["yy_zc"]);
					rtnModel.ks = SkqConvert.ToStrTrim(drs[0]["yy_ks"]);
					// Comes from the cached department dictionary and is empty when yy_ks has no
					// entry there.
					rtnModel.ksbm = GetKsbm(rtnModel.ks);
					rtnModel.zyzgzh = SkqConvert.ToStrTrim(drs[0]["YSZYZH"]);
				}
				else
				{
					// Clearing the cache makes the next _dtYs access reload YY_DWRYB, so a user
					// added after the first load can be found on a retry.
					_dtYs = null;
					SkqMess.Message(string.Format("单位用户表中没有找到姓名: {0}", ysName));
				}
			}
			return rtnModel;
		}

		/// <summary>
		/// 获取人员编码
		/// </summary>
		/// <param name="ysName">医师姓名</param>
		public static Models.DwryModel GetYsbm(string ysName)
		{
			// Passes an empty department string to the two-argument overload.
			return GetYsbm("", ysName);
		}

		/// <summary>
		/// 通过科室名称获取科室编码
		/// </summary>
		/// <param name="ksName">科室名称</param>
		public static string GetKsbm(string ksName)
		{
			string rtn = "";
			// A null name is searched as an empty string, and quotes are doubled for the filter
			// syntax.
			DataRow[] drs = _dtKs.Select(string.Format("DICTREAD='{0}'", (ksName ?? "").Replace("'", "''")));
			if (drs.Length > 0)
			{
				// The first matching row wins; with no match the method returns an empty string,
				// which _ksBh replaces with "01".
				rtn = SkqConvert.ToStrTrim(drs[0]["dictbm"]);
			}
			return rtn;
		}

		/// <summary>
		/// 证书解密
		/// </summary>
		static string[] dip;
		/// <summary>
		/// 证书解密
		/// </summary>
		public static string[] _dip { get { if (dip == null || dip.Length == 0) dip = RsaHelper.RsaDecrypt(DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dip", ""), DataPublic.GetMess("ENCRYPTED_KEY_PLACEHOLDER")).Trim().Split('|'); return dip; } set { dip = value; } }
	}
}
