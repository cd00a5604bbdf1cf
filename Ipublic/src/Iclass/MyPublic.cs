using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnHisInterface;

namespace Ipublic.Iclass
{
    /// <summary>
    /// 插件公用方法的旧写法：人员编码以数组返回、医保代码名称等，做的事在 ZnHisInterface 的 IybPublic/MyYbPublic 中
    /// </summary>
    public static class MyPublic
    {
        /// <summary>
        /// 获取人员编码：{编号, 姓名, 电话, 身份证号, 医保代码, 职称, 科室, 科室编码, 执业证号}
        /// </summary>
        /// <param name="ks">科室</param>
        /// <param name="ysName">医师姓名</param>
        public static string[] GetYsbm(string ks, string ysName)
        {
            ZnHisInterface.Models.DwryModel m = IybPublic.GetYsbm(ks, ysName);
            return new[] { m.bm, m.xm, m.dh, m.sfzh, m.ybdm, m.zc, m.ks, m.ksbm, m.zyzgzh };
        }

        /// <summary>
        /// 医保代码下拉框（GZ_YBDMB 的类别 lb），where 为附加条件
        /// </summary>
        public static void SetYbdmCombo(string lb, ComboBox cbox, string where)
        {
            MyYbPublic.SetYbdmCombo(lb, cbox, false, where);
        }

        /// <summary>
        /// 表中医保代码列的值换成“代码.名称”：fielLb 为列名→GZ_YBDMB 类别，dictvalue 为列名→(代码→名称)
        /// </summary>
        public static void GetYbdmMc(Dictionary<string, string> fielLb, Dictionary<string, Dictionary<string, string>> dictvalue, ref DataTable dtRepl)
        {
            MyYbPublic.GetYbDictMc(ref dtRepl, fielLb, dictvalue);
        }

        /// <summary>
        /// 医保日志目录（启动目录下的 yb_log），没有时建立
        /// </summary>
        public static string GetPath()
        {
            string path = Application.StartupPath + "\\yb_log";
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// 字典（cf_dictmain.ID）中名称为 mc 的编码，没有时为空
        /// </summary>
        public static string GetDictBm(int id, string mc)
        {
            DataRow[] drs = ZnGeneralSql.GetDictDt(id).Select(string.Format("DICTREAD='{0}'", (mc ?? "").Replace("'", "''")));
            return drs.Length > 0 ? drs[0]["DICTBM"].ToStrTrim() : "";
        }
    }
}
