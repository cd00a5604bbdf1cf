/*
 * Gives the HIS side static entry points for invoice printing, outpatient insurance settlement and
 * personal insurance lookup, each forwarding to FpClass.FpMainClass or MzZyClass. It also holds
 * lazily read settings: two flags from ZnIgdjm.ini, and a calculation category found by loading
 * the plug-in DLL named after the configured InterfaceType and probing it by reflection. RunMethod
 * loads a named plug-in assembly and invokes one method through ZnReflectionClass.
 */
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface.SfClass;
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;

namespace ZnHisInterface
{
	public class IhisClass
	{
		static bool isYlbx;
		/// <summary>
		/// 是否是医疗不需处理
		/// </summary>
		public static bool _isYlbx
		{
			get
			{
				// Only a true result stays cached: while the Permissions value, read as plain text
				// or after DES decryption, converts to false, the file is read again on every get.
				if (!isYlbx)
				{
					string _yes = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "Permissions", "");
					isYlbx = _yes.ToBool() || (ZnDecryptDesEncryptDes.DecryptDes(_yes, DataPublic.GetMess("ENCRYPTED_KEY_PLACEHOLDER"))).ToBool();
				}
				return isYlbx;
			}
			set => isYlbx = value;
		}

		static int imzjsLb;
		/// <summary>
		/// 门诊计算类别：1：按院医保计算，2：按省医保计算
		/// </summary>
		public static int _imzjsLb
		{
			get
			{
				// Zero marks the value as not yet computed; GetImzjslb returns only 1 or 2, so the
				// reflection probe runs once unless the setter stores 0 again.
				if (imzjsLb == 0)
				{
					imzjsLb = GetImzjslb();
				}
				return imzjsLb;
			}
			set { imzjsLb = value; }
		}

		public static string _imzjsFileData
		{
			get
			{
				return Application.StartupPath + @"\ZnybI" + YbSeting.YbSetClass._ybSetModel.InterfaceType + ".dll";
			}
		}

		static bool isZsjs;
		/// <summary>
		/// 是否是诊时计算
		/// </summary>
		public static bool _isZsjs
		{
			get
			{
				if (!isZsjs)
				{
					// Only the text before the first dot is compared, so "1.xxx" enables the flag;
					// a false result is re-read on each get.
					string _yes = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "isZsjs", "").Split('.')[0];
					isZsjs = (_yes == "1");
				}
				return isZsjs;
			}
			set
			{
				isZsjs = value;
			}
		}

		/// <summary>
		/// 查询是否是省医保还门诊医保计算
		/// </summary>
		/// <returns></returns>
		public static int GetImzjslb()
		{
			string className = string.Format("ZnybI{0}.MyClass.HisClass", YbSeting.YbSetClass._ybSetModel.InterfaceType);
			System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFile(_imzjsFileData);
			Type type = assembly.GetType(className);
			// Returns 2 when the plug-in's HisClass has a public Imzjs method, and 1 when either
			// the class or the method is missing.
			System.Reflection.MethodInfo method = type?.GetMethod("Imzjs");
			if (method == null)
				return 1;
			else
				return 2;
		}

		/// <summary>
		/// 门诊发票
		/// </summary>
		/// <param name="drCfmxbx">处方信息</param>
		/// <param name="dtCfq">处方</param>
		public static void IfpMz(DataRow drCfmxbx, DataTable dtCfq)
		{
			FpClass.FpMainClass.FpMz(drCfmxbx, dtCfq);
		}
		/// <summary>
		/// 住院发票
		/// </summary>
		/// <param name="drBlxx">病人</param>
		/// <param name="drFzxx">费用</param>
		public static void IfpZy(DataRow drBlxx, DataRow drFzxx)
		{
			FpClass.FpMainClass.FpZy(drBlxx, drFzxx);
		}

		/// <summary>
		/// 门诊医保
		/// </summary>
		/// <param name="drCfmxbx">处方信息</param>
		/// <param name="dtCfq">处方</param>
		/// <param name="dYbjsje">医保结算金额</param>
		public static void IsfMz(DataRow drCfmxbx, DataTable dtCfq, ref decimal dYbjsje)
		{
			MzZyClass.Mzsf(drCfmxbx, dtCfq, ref dYbjsje);
		}

		/// <summary>
		/// 获取个人医保参保信息
		/// </summary>
		/// <returns></returns>
		public static GrxxModel QueryGrxx()
		{
			return MzZyClass.Grxx();
		}

		/// <summary>
		/// 通过反射调用方法 strDll:文件 strClass:类名称 strMethod:方法
		/// </summary>
		public static void RunMethod(string strDll, string strClass, string strMethod, object[] parametors = null)
		{
			string fileName = Application.StartupPath + "\\" + strDll + ".dll";
			// 旧式插件的 MenuClass 没有 Init，其菜单由主界面（ZnybInterface LoadMenu 的 InZy/OutYb/Add）加上：类中没有该方法时不调用
			// 按本机的路径分隔符载入：插件的 DllImport 在插件所在目录里找本机库
			Type type = System.Reflection.Assembly.LoadFrom(fileName.Replace('\\', System.IO.Path.DirectorySeparatorChar)).GetType(strClass);
			// An unresolved class is not filtered here; the call still goes to
			// ZnReflectionClass.RunMethodName.
			if (type != null && type.GetMethod(strMethod) == null)
			{
				return;
			}
			ZnReflectionClass.RunMethodName(fileName, strClass, strMethod, parametors);
		}
	}
}
